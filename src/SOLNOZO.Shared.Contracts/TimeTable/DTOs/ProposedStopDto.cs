/*
 * A stop proposed for grouping, with its name, district, external key and optional trip count.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class ProposedStopDto
    {
        public Guid StopId { get; set; }
        public string Name { get; set; }
        public string District { get; set; }
        public string ExternalKey { get; set; }
        public int? TripCount { get; set; }
    }
}
