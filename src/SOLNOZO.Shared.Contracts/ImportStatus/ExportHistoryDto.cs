/*
 * Carries one export batch record for an agency: the agency number and name, the batch number,
 * when it was exported and its short status code.
 */
using System;

namespace SOLNOZO.Shared.Contracts.ImportStatus;

public class ExportHistoryDto
{
    public int AgencyNumber { get; set; }              // AgencyNumber
    public string AgencyName { get; set; }              // AgencyName
    public int BatchNumber { get; set; }                // BatchNumber
    public DateTime? ExportDate { get; set; }           // ExportDate
    public short ExportStatus { get; set; }             // ExportStatus
}
