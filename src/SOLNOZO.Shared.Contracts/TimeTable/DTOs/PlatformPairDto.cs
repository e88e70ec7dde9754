/*
 * Pairs a source platform and a target platform, each with a name, number, decimal coordinates and
 * external key. It also carries an optional transfer time, a distance in metres and an optional
 * transfer id.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class PlatformPairDto
    {
        /// <summary>
        /// Built from both platform Guids in order, so pair A to B gives a different key from pair
        /// B to A. Keys keyed on this string stay direction-sensitive.
        /// </summary>
        public string Key => $"{PlatformId};{PlatformId2}";

        public Guid PlatformId { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public decimal? Lat { get; set; }
        public decimal? Lng { get; set; }
        public string FromExternalKey { get; set; }

        public Guid PlatformId2 { get; set; }
        public string Name2 { get; set; }
        public string Number2 { get; set; }
        public decimal? Lat2 { get; set; }
        public decimal? Lng2 { get; set; }
        public string ToExternalKey { get; set; }

        public short? TransferTimeMinutes { get; set; }
        public double DistanceMeters { get; set; }
        public Guid? TransferId { get; set; }
    }
}
