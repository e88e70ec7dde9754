/*
 * Cached route result: coordinate arrays plus whole-number distance and duration.
 */
using System.Collections.Generic;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class RouteCacheDto
    {
        public List<double[]> Coordinates { get; set; }
        public int DistanceMeters { get; set; }
        public int DurationSeconds { get; set; }
    }
}
