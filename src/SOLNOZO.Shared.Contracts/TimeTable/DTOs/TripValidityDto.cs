/*
 * Marks a single date on which a trip runs.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TripValidityDto
    {
        public Guid TripId { get; set; }
        public DateOnly ValidDate { get; set; }
    }
}
