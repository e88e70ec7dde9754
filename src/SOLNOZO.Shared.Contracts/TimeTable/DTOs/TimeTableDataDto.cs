/*
 * Summarises one timetable data batch: creation time, validity range, line count, batch number,
 * agency, state and optional data validity. It exposes formatted strings through the shared date
 * helpers.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.TimeTable.Helpers;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TimeTableDataDto
    {
        public Guid TimeTableDataId { get; set; }

        public DateTime Created { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public int LineCount { get; set; }
        public string BatchNumber { get; set; } = string.Empty;

        #region Reference fields
        [GridColumnFilter(FilterType.CheckBoxList)]
        public string AgencyName { get; set; }
        public int State { get; set; }
        public DateOnly? DataValidFrom { get; set; }
        public DateOnly? DataValidTo { get; set; }

        #endregion

        #region Calculated fields
        public string CreatedFormated => Created.ToDisplayStringWithTime();
        public string ValidFromFormated => ValidFrom.ToDisplayString();
        /// <summary>
        /// Passes ValidFrom as the helper's reference date. The third argument is "" for a record
        /// whose id is Guid.Empty and null otherwise, so unsaved and saved records are formatted
        /// differently.
        /// </summary>
        public string ValidToFormated => ValidTo.ToFormatedValidTo(ValidFrom, TimeTableDataId == Guid.Empty ? "" : null);
        public string DataValidFromFormated => DataValidFrom.ToDisplayString();
        /// <summary>
        /// Applies the same rule as ValidToFormated to the nullable data validity dates.
        /// </summary>
        public string DataValidToFormated => DataValidTo.ToFormatedValidTo(DataValidFrom, TimeTableDataId == Guid.Empty ? "" : null);
        #endregion
    }
}
