/*
 * Adds a StopRegisterID Guid on top of the Guid-keyed service entity contract.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.StopRegister.DTOs.Commands;

public interface IStopRegisterServiceEntityDto : IApiServiceEntity<Guid>
{
    Guid StopRegisterID { get; }
}
