using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.TimeTable.Helpers;
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;
/// <summary>
/// Represents the actual status and information about a vehicle (MHD).
/// </summary>
public class DeviceDto
{
    public int AgencyNumber { get; set; }
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; }
    public int BIN { get; set; }
    public string Licence { get; set; }
    public int? LineNumber { get; set; }
    public int? TripNumber { get; set; }
    public int? OccupancyPercentage { get; set; }

    /// <summary>
    /// Null when there is no line. A line without a trip shows trip 0, e.g. "5/0".
    /// </summary>
    public string? LineTrip => LineNumber.HasValue ? $"{LineNumber}/{TripNumber ?? 0}" : null;

    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Formats negative delays with a leading "-" and counts hours past 24.
    /// </summary>
    public string? DelayFormatted => Delay.ToDisplayString();
    
    public int? LineStopOrder { get; set; }
    /// <summary>
    /// Not part of casefile() view. To sort by stop, methode GetStopName must be executed, is pefrormance issue
    /// </summary>
    public string? StopName { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public int? Bearing { get; set; }
    public int? Speed { get; set; }
    public int State { get; set; }
    public DateTime DateTimeUtc { get; set; }
    public DateTime DateTime { get; set; }
    public TimeSpan LastCommunication { get; set; }
    public DateTime Received { get; set; }

    public BeaconAlertStatus BeaconAlertStatus { get; set; }
    /// <summary>
    /// Gives the numeric value of the enum, not its name.
    /// </summary>
    public string BeaconAlertStatusString => ((int)BeaconAlertStatus).ToString();

    /// <summary>Returns the value in the format "order. name" or just "name" for the bus stop.</summary>
    public string? BusStop => $"{(LineStopOrder.HasValue ? LineStopOrder + ". " : string.Empty)}{(!string.IsNullOrEmpty(StopName) ? StopName : "")}";

    /// <summary>
    /// Beacon / Cestar
    /// </summary>
    public List<BeaconStateDto> Beacons { get; set; } = new();
}
