/*
 * Holds the beacon states plus one overall alert status, which starts as NoBeacon.
 */
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconStateResult
{
    public List<BeaconStateDto> Beacons { get; set; } = new();
    public BeaconAlertStatus AlertStatus { get; set; } = BeaconAlertStatus.NoBeacon;
}
