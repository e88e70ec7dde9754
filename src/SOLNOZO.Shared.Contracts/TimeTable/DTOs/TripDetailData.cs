/*
 * Groups a trip's stops, route shape points and signs into one object.
 */
using System.Collections.Generic;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TripDetailData
    {
        public List<TripDetailDto> TripStops { get; set; } = new List<TripDetailDto>();
        public List<StopShapePointDto> RoutePoints { get; set; } = new List<StopShapePointDto>();
        public List<TripSignDto> TripSigns { get; set; } = new List<TripSignDto>();
    }
}
