/*
 * AgencyType values start at 5, so zero and 1 to 4 are undefined.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.Enums;

public enum AgencyType {
    Parking = 5,
    SharedBikes = 6,
    SharedScooters = 7,
    SharedCars = 8,
    Taxi = 9
}
