using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class VehicleAnimationEventDto
{
    public int RowId { get; set; }
    public int AgencyNumber { get; set; }
    public int BIN { get; set; }
    public string? Licence { get; set; }
    /// <summary>
    /// The line number is a string here, while the other vehicle DTOs use int?.
    /// </summary>
    public string? LineNumber { get; set; }
    public int? TripNumber { get; set; }
    public int? OccupancyPercentage { get; set; }

    /// <summary>
    /// Whole seconds, unlike the TimeSpan Delay used in DeviceDto.
    /// </summary>
    public int? DelaySeconds { get; set; }

    public int? LineStopOrder { get; set; }
    public byte? StopStatus { get; set; }
    /// <summary>
    /// Not part of casefile() view. To sort by stop, methode GetStopName must be executed, is pefrormance issue
    /// </summary>
    public string? StopName { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public int? Bearing { get; set; }
    public int? Speed { get; set; }
    
    public DateTime DateTime { get; set; }
    public DateTime ReceivedAt { get; set; }

    // trip: CaseFile vs BusLocationState
    public ReceivedEventType EventType { get; set; }

    /// <summary>
    /// Detail záznamu z BeaconPayGoInfoLog pre PayGo udalosti z beaconu
    /// </summary>
    public BeaconPaygoInfoLogDto? BeaconPaygoInfoLog { get; set; }
}
