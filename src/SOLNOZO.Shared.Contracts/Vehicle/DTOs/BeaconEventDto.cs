/*
 * One captured beacon reading: battery voltage and state, position, temperature, capture time and
 * an optional service-app flag with its text.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconEventDto
{
    public int BeaconId { get; set; }
    public int? BatteryVoltage { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public DateTime CapturedAt { get; set; }
    public bool? ServiceApp { get; set; }
    public string? ServiceAppText { get; set; }
    public byte? BatteryState { get; set; }
    public byte? Temperature   { get; set; }
}
