/*
 * Flat row linking a stop to a group name, with the stop's details and trip count.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class ProposedStopGroupStopsDto
    {
        /// <summary>
        /// Marked required, so every object initializer must set GroupName or the code will not
        /// compile.
        /// </summary>
        public required string GroupName { get; set; }
        public Guid StopId { get; set; }
        public string StopName { get; set; }
        public string District { get; set; }
        public short TransportTypeId { get; set; }
        public int? TripCount { get; set; }
    }
}
