/*
 * Compares an existing stop group with a proposed group. It holds the stop lists of both groups
 * and derives their counts and connection numbers. NumberOfConnectionsDB is a stored value kept
 * separate from the computed NumberOfConnections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class ProposedStopGroupDto
    {
        public Guid StopGroupId { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string GroupName { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string ProposedGroupName { get; set; }

        public int? NumberOfConnectionsDB { get; set; }
        /// <summary>
        /// Takes the largest TripCount among the stops. Max over int? skips nulls, so trip counts
        /// 3, null and 7 give 7. An empty list or all-null counts make Max return null, and ??
        /// turns that into 0. A null list also gives 0.
        /// </summary>
        public int NumberOfConnections => Stops == null ? 0 : Stops.Max(x => x.TripCount) ?? 0;
        public List<ProposedStopDto> Stops { get; set; }
        public int StopsCount => Stops == null ? 0 : Stops.Count();

        public List<ProposedStopDto> ProposedGroupStops { get; set; }
        public int ProposedGroupStopsCount => ProposedGroupStops == null ? 0 : ProposedGroupStops.Count();
        /// <summary>
        /// Follows the same rule as NumberOfConnections, applied to the proposed group's stops.
        /// </summary>
        public int ProposedNumberOfConnections => ProposedGroupStops == null ? 0 : ProposedGroupStops.Max(x => x.TripCount) ?? 0;

        public ProposedGroupComparer Compared { get; set; }
    }
}
