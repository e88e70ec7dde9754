/*
 * Undefined is zero, which is the value of an uninitialised BeaconStatus.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.Enums;

public enum BeaconStatus
{
    Undefined = 0,
    Active = 1,
    Blocked = 2,
    LowBattery = 3,
    Malfunction = 4,
    Decommissioned = 5
}
