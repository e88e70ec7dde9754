/*
 * Describes a boarding platform at a transport point, with its number, name, agency, optional
 * coordinates, external key, zones and a used flag. LatLng combines the coordinates into one text
 * value.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class PlatformDto
    {
        public Guid PlatformId { get; set; }
        public string Number { get; set; }
        public Guid TransportPointId { get; set; }
        public string Name { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)] public string AgencyName { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string ExternalKey { get; set; }
        /// <summary>
        /// Returns null when Latitude is missing. Otherwise it formats with the invariant culture
        /// so the decimal separator is always a dot. For example, 49.5 and 17.25 become "49.5,
        /// 17.25" on any server culture.
        /// </summary>
        public string LatLng 
        { 
            get 
            {
                if (!Latitude.HasValue)
                    return null;
                return FormattableString.Invariant($"{Latitude}, {Longitude}");
            }
        }

        public string Zones { get; set; }
        public bool Used { get; set; }
    }
}
