using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Status;

/// <summary>
/// A bike parking status update, adding available capacity and a disabled flag to the external ID.
/// </summary>
public interface IBikeParkingStatusDto : IUpdateUrbanMobilityStatusDto, IFluentValidate
{
    int AvailableCapacity { get; }
    bool Disabled { get; }
}
