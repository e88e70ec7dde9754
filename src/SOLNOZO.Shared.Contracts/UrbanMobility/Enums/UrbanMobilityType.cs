/*
 * Numbered 1 to 5; Parking is 1 here but 5 in AgencyType.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.Enums;

public enum UrbanMobilityType
{
    Parking = 1,
    SharedBike = 2,
    BikeParking = 3,
    SharedCar = 4,
    Taxi = 5
}
