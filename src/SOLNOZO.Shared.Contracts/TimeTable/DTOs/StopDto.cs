/*
 * Describes a stop with its transport point, optional coordinates, agency, stop type, groups and
 * display names for municipality, city transport and zones. StopGroupsFormatted builds one
 * readable string from the group names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class StopDto
    {
        public Guid StopId { get; set; }
        public Guid? SubZoneId { get; set; }
        public byte? StopTypeId { get; set; }
        public bool Seasonal { get; set; }
        public Guid AgencyId { get; set; }
        /// <summary>
        /// Defaults to 1 whenever a StopDto is constructed without setting this value.
        /// </summary>
        public int TransportPointTypeId { get; set; } = 1;
        public Guid TransportPointId { get; set; }
        public string Name { get; set; }
        public float? Latitude { get; set; }
        public float? Longitude { get; set; }

        #region Reference fields
        [GridColumnFilter(FilterType.CheckBoxList)]public string AgencyName { get; set; }

        /// <summary>
        /// Starts as an empty list. This lets StopGroupsFormatted return an empty string instead of
        /// failing for a stop with no groups.
        /// </summary>
        public List<StopGroupDto> StopGroups { get; set; } = new List<StopGroupDto>();

        /// <summary>
        /// Joins group names with ", ", so groups "A" and "B" give "A, B". The Select runs on every
        /// read, and assigning null to StopGroups makes this throw.
        /// </summary>
        public string StopGroupsFormatted => string.Join(", ", StopGroups.Select(x => x.Name));
        
        public string ExternalKey { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)] public string StopTypeName { get; set; }
        public string CityTransportName { get; set; }
        public string MunicipalityName { get; set; }
        public string MunicipalityShortName { get; set; }
        public string Zones { get; set; }

        /// <summary>
        /// Nullable, so a stop with no computed count can be told apart from one with zero trips.
        /// </summary>
        public int? TripCount { get; set; }

        #endregion

    }
}
