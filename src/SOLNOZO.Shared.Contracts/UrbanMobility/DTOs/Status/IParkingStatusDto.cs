using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Status;

/// <summary>
/// A parking status update made of the external ID, the available capacity and a disabled flag.
/// </summary>
public interface IParkingStatusDto : IUpdateUrbanMobilityStatusDto, IFluentValidate
{
    int AvailableCapacity { get; }
    bool Disabled { get; }
}
