/*
 * Result codes numbered 0 to 8 without gaps; Ok is zero, so a default value reads as Ok.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.Enums;

public enum PaygoErrorCode
{
    Ok = 0,
    MissingBeaconIdCoordinatesAvailable = 1,
    MissingBeaconIdNoCoordinates = 2,
    MissingOnlineData = 3,
    VehicleNotYetOnLine = 4,
    VehicleNoLongerOnLine = 5,
    BeaconNotRegistered = 6,
    BeaconDisabled = 7,
    BeaconNotAssignedToVehicle = 8
}
