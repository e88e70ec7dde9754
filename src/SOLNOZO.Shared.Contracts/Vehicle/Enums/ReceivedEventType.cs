/*
 * Two event kinds: vehicle events at 0 and PayGo events at 100.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.Enums;

public enum ReceivedEventType {
    VehicleEvent = 0,
    PayGoEvent = 100,  
}
