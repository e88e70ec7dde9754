/*
 * NoBeacon is -1, so the zero default value is OK.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.Enums;

public enum BeaconAlertStatus
{
    NoBeacon = -1,
    OK = 0,
    LowBattery = 1
}
