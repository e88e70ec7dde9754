/*
 * Current state of one beacon on a vehicle door: battery state, date, status and alert status.
 */
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconStateDto
{
    public int BeaconId { get; set; }
    public int DoorNumber { get; set; }
    public int? BatteryState { get; set; }
    public DateTime? Date { get; set; }

    public BeaconStatus BeaconStatus { get; set; }
    public BeaconAlertStatus AlertStatus { get; set; }
}
