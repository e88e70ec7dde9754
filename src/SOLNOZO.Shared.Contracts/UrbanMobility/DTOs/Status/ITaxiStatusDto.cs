using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Status;

/// <summary>
/// A taxi status update carrying only the external ID and a disabled flag.
/// </summary>
public interface ITaxiStatusDto : IUpdateUrbanMobilityStatusDto, IFluentValidate
{
    bool Disabled { get; }
}
