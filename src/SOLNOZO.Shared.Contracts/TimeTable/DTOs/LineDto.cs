/*
 * Describes a timetable line with its number, name, directions, validity range, type and transport
 * ids, and resolved reference names. It adds formatted display strings built with the shared date
 * helpers.
 */
using System;
using System.Collections.Generic;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.TimeTable.Helpers;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class LineDto
    {
        public Guid LineId { get; set; }
        public int Number { get; set; }
        public string NumberText { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Left null unless a caller assigns it. It has no default collection.
        /// </summary>
        public ICollection<LineDirectionDto> LineDirection { get; set; }
        public DateOnly ValidFrom { get; set; }
        public DateOnly? ValidTo { get; set; }
        public string ExternalKey { get; set; }
        public byte LineTypeId { get; set; }
        public int? NetworkId { get; set; }
        public Guid TimeTableDataId { get; set; }
        public byte TransportTypeId { get; set; }
        public int? CityTransportId { get; set; }

        // calculated fields
        public string LineWithName => $"{NumberText} {Name} {ValidFrom.ToDisplayString()} - {ValidTo.ToFormatedValidTo(ValidFrom,null)}";
        /// <summary>
        /// Unlike LineWithName, this passes null for both helper arguments, so it does not use
        /// ValidFrom.
        /// </summary>
        public string ValidToFormated => ValidTo.ToFormatedValidTo(null, null);

        // references
        [GridColumnFilter(FilterType.CheckBoxList)] public string LineTypeName { get; set; }
        public string LineTypeDescription { get; set; }
        public string NetworkName { get; set; }
        [GridColumnFilter(FilterType.CheckBoxList)] public string TransportTypeName { get; set; }
        public string TransportTypeDescription { get; set; }
        public string CityTransportName { get; set; }
    }
}
