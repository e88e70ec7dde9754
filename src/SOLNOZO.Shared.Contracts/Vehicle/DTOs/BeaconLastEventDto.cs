/*
 * Latest capture time and battery state reported for one beacon.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconLastEventDto
{
    public int BeaconId { get; set; }
    public DateTime CapturedAt { get; set; }
    public byte? BatteryState { get; set; }
}
