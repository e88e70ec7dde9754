/*
 * Numbering starts at 1, so the default value 0 matches no member.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.Enums;

public enum TransportPointType
{
    Stop = 1,
    POI = 2,
    Platform = 3,
}
