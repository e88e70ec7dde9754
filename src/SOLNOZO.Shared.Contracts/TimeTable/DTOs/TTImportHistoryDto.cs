/*
 * Records one import run: service, import type, covered data range, start and finish times,
 * integer status, messages, agency and batch number. A null FinishedAt marks a run with no
 * recorded end.
 */
using System;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public sealed class TTImportHistoryDto
    {
        public Guid Id { get; set; }
        public string ServiceName { get; set; }
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string ImportType { get; set; } = string.Empty;
        public DateTime? DataFrom { get; set; }
        public DateTime? DataTo { get; set; }
        public DateTime StartedAt { get; set; }
        public DateTime? FinishedAt { get; set; }
        public int Status { get; set; }
        public string StatusInfo { get; set; }
        public string ErrorMessage { get; set; }
        public Guid? AgencyId { get; set; }
        public string BatchNumber { get; set; }
        public string AgencyName { get; set; }
    }
}
