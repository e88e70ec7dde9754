/*
 * Describes a point of interest linked to a transport point, with contact details, price, capacity
 * and validity dates. It also carries flattened names and coordinates of the related type,
 * transport point, agency and municipality for grid display. The display name of the type is read
 * through the nested PoiType object, and Clone gives callers a separate copy to edit.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.PointsOfInterest.DTOs
{
    public class PoiDto : ICloneable
    {
        public Guid PoiId { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Web { get; set; }
        public bool Disabled { get; set; }
        public float? Price { get; set; }
        public string Area { get; set; }
        public int? Capacity { get; set; }
        public int? AvailableCapacity { get; set; }
        public string TransportPointName { get; set; } = string.Empty;
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }

        public int PoiTypeId { get; set; }
        public Guid TransportPointId { get; set; }

        // Reference
        public PoiTypeDto PoiType { get; set; }
        /// <summary>
        /// Derived from the nested PoiType, and null whenever PoiType is not loaded. A value in
        /// PoiTypeId alone does not fill it.
        /// </summary>
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string PoiTypeName => PoiType?.Name;
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string TransportPointTypeName { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string AgencyName { get; set; }
        public string MunicipalityName { get; set; }

        public int TransportPointTypeId { get; set; }
        public double? TransportPointLatitude { get; set; }
        public double? TransportPointLongitude { get; set; }
        public Guid? TransportPointAgencyId { get; set; }
        public string TransportPointExternalKey { get; set; }
        public DateTime TransportPointChanged { get; set; }
        public int AgencyNumber { get; set; }
        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are duplicated, but the clone shares
        /// the same PoiType instance. Editing PoiType on the clone therefore changes the original
        /// too.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
