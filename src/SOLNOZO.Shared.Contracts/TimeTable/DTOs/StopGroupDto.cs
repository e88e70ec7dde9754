/*
 * A stop group's id, name, optional external key and connection count.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class StopGroupDto
    {
        public Guid StopGroupId { get; set; }
        public string Name { get; set; }
        public int? ExternalKey { get; set; }
        public int? NumberOfConnections { get; set; }
    }
}
