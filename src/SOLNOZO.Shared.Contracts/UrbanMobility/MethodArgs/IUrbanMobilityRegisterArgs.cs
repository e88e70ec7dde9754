/*
 * Groups a batch of registration entries with an agency number and a mobility type held as an int.
 */
using SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Register;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.MethodArgs;

public interface IUrbanMobilityRegisterArgs{
    int AgencyNumber { get; }
    int MobilityType { get; }
    IReadOnlyList<IRegisterUrbanMobility> Data { get; }
}
