/*
 * Holds one grid row of import and data-health figures for an agency, covering timetables,
 * tariffs, vehicles, beacons, tickets, transport and student cards, and inspections. Most counts
 * and dates are nullable but start at 0 or DateTime.MinValue. A freshly constructed row therefore
 * shows zeros and minimum dates rather than nulls until a query fills it. Null appears only where
 * a caller assigns it.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.DTOs.Global.Enums;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.ImportStatus;

public class ImportStatusRowDto
{
    /// <summary>
    /// Nullable, so a row can describe an agency number and name without an agency identifier.
    /// </summary>
    public Guid? AgencyId { get; set; }
    public int AgencyNumber { get; set; }
    /// <summary>
    /// The CheckBoxList filter on this column lets the grid filter rows by picking agency names
    /// from a list. The default is an empty string, so the name is never null unless set to null.
    /// </summary>
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; } = string.Empty;
    public AgencyTimeTablesState TimeTables { get; set; }
    public bool TimeTablesRt { get; set; }
    public DateTime? LastExportToAds { get; set; }
    public int? LastExportToAdsStatus { get; set; }
    /// <summary>
    /// From here on, nullable counts default to 0 and nullable dates default to DateTime.MinValue
    /// instead of null. Code that tests for "no data" must therefore check for these values as well
    /// as for null.
    /// </summary>
    public int? CpStopCount { get; set; } = 0;
    public int? CpLineCount { get; set; } = 0;
    public DateTime? CpValidFrom { get; set; } = DateTime.MinValue;
    public DateTime? CpValidTo { get; set; } = DateTime.MinValue;
    public DateTime? TimeTableDataCreated { get; set; } = DateTime.MinValue;
    public DateTime? CpMaxValidTo { get; set; } = DateTime.MinValue;
    public int? DaysOfValidity { get; set; } = 0;
    public int? TariffCount { get; set; } = 0;
    public DateTime? TariffValidFrom { get; set; } = DateTime.MinValue;
    public DateTime? TariffValidTo { get; set; } = DateTime.MinValue;
    public DateTime? TariffDataImported { get; set; } = DateTime.MinValue;
    public DateTime? TariffMaxValidTo { get; set; } = DateTime.MinValue;
    public int? CommunicatingVehiclesCount { get; set; } = 0;
    public DateTime? LastCommunicationTime { get; set; } = DateTime.MinValue;
    public int? NonCommunicatingVehiclesCount { get; set; } = 0;
    public int? BeaconTotalCount { get; set; } = 0;
    public int? BeaconErrorCount { get; set; } = 0;
    public int? BeaconNonCommunicatingCount { get; set; } = 0;
    public int? TicketJclCount { get; set; } = 0;
    public int? TicketPclCount { get; set; } = 0;
    public DateTime? TicketDataCreated { get; set; } = DateTime.MinValue;
    public int? TicketCount { get; set; } = 0;
    public int? TicketSoldTotalCount { get; set; } = 0;
    public int? TicketSoldRequiringActivationCount { get; set; } = 0;
    public int? TicketSoldActivatedCount { get; set; } = 0;
    public int? TicketValidatedVehicleCount { get; set; } = 0;
    public int? TicketValidatedTerminalCount { get; set; } = 0;
    public int? TransportCardTransferredCount { get; set; } = 0;
    public DateTime? TransportCardTransferredDateChanged { get; set; } = DateTime.MinValue;
    public int? TransportCardVerifiedCount { get; set; } = 0;
    public int? StudentCardChipTransferredCount { get; set; } = 0;
    public int? StudentCardChipVerifiedCount { get; set; } = 0;
    public DateTime? StudentCardWithChipsDate { get; set; } = DateTime.MinValue;
    public int? StudentCardNoChipVerifiedCount { get; set; } = 0;
    public DateTime? InspectionsLastImport { get; set; } = DateTime.MinValue;
    public int? InspectionsCount { get; set; } = 0;
}
