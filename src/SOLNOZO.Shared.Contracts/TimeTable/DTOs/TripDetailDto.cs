/*
 * Describes one stop within a trip: its order, platform, flag, times, distances, zones,
 * coordinates and guaranteed connections. Times may come as TimeOnly values or as optional second
 * counts. The formatted properties prefer the second counts, folded into a single day, and fall
 * back to the TimeOnly values. Both connection lists start empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLNOZO.Shared.Contracts.PointsOfInterest.DTOs;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TripDetailDto
    {
        public Guid TripStopId { get; set; }
        public int? StopOrder { get; set; }
        public string PlatformName { get; set; }
        public string PlatformNumber { get; set; }
        public byte? Flag { get; set; }
        public TimeOnly Arrival { get; set; }
        public TimeOnly Departure { get; set; }
        public int? ArrivalSec { get; set; }
        public int? DepartureSec { get; set; }
        public int Distance { get; set; }
        public short TariffDistance { get; set; }
        public string StopName { get; set; } = string.Empty;

        /// <summary>
        /// With ArrivalSec set, the seconds are reduced modulo 86400, so times past midnight wrap:
        /// 90000 becomes 3600 and shows as "01:00". Without it, Arrival is shown as HH:mm.
        /// </summary>
        public string ArrivalFormated
        {
            get
            {
                if (!ArrivalSec.HasValue)
                    return Arrival.ToString("HH\\:mm");
                return TimeSpan.FromSeconds(ArrivalSec.Value % TimeSpan.SecondsPerDay).ToString(@"hh\:mm");
            }
        }

        /// <summary>
        /// Uses the same rule as ArrivalFormated, applied to DepartureSec and Departure.
        /// </summary>
        public string DepartureFormated
        {
            get
            {
                if (!DepartureSec.HasValue)
                    return Departure.ToString("HH\\:mm");
                return TimeSpan.FromSeconds(DepartureSec.Value % TimeSpan.SecondsPerDay).ToString(@"hh\:mm");
            }
        }

        public IReadOnlyList<int> ZoneNumbers { get; set; }
        /// <summary>
        /// Joins zone numbers with commas and no spaces, so 1 and 2 give "1,2". Returns null for a
        /// null or empty list.
        /// </summary>
        public string Zones => ZoneNumbers != null && ZoneNumbers.Count > 0 ? string.Join(",", ZoneNumbers) : null;
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public Guid? StopId { get; set; }
        public bool PlatformStopEqual{ get; set; }

        public List<GuaranteedConnectionDto> TransferConnections { get; set; } = new List<GuaranteedConnectionDto>();
        public List<GuaranteedConnectionDto> ConnectedTrips { get; set; } = new List<GuaranteedConnectionDto>();
    }
}
