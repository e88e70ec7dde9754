/*
 * Values are explicit and not consecutive, so reordering the members leaves their numbers
 * unchanged.
 */
namespace SOLNOZO.Shared.Contracts.TimeTable.Enums;

public enum SignEnum
{
    OnDemand = 18,
    ExitOnly = 21,
    BoardingOnly = 22,
    ConnectedTrips = 60,
    TransferTrips = 61
}
