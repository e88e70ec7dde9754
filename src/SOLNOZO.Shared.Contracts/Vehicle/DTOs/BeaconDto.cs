/*
 * Beacon record for a grid: MAC, agency, vehicle BIN and door, status as both a raw int and the
 * BeaconStatus enum, battery readings and counters, and its history rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconDto
{
    public int BeaconId { get; set; }
    public string? MAC { get; set; }
    public Guid AgencyId { get; set; }
    public int AgencyNumber { get; set; }

    /// <summary>
    /// Has no initializer, so it is null until set despite being non-nullable.
    /// </summary>
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; }
    public int BIN { get; set; }
    public int DoorNumber { get; set; }
    public int BeaconStatus { get; set; }
    public BeaconStatus BeaconStatusEnum { get; set; }
    public DateTime StatusChanged { get; set; }
    public int? BatteryVoltage { get; set; }
    public int? BatteryState { get; set; }
    public int? PaygoRequestCount { get; set; }
    public int? BatteryEventCount { get; set; }
    public double? AverageBatteryState { get; set; }

    /// <summary>
    /// History starts as an empty list.
    /// </summary>
    public List<BeaconHistoryDto> BeaconHistories { get; set; } = [];
}
