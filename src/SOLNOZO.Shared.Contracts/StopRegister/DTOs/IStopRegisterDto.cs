/*
 * Declares an interface adding no members beyond those IStopRegisterBaseDto declares.
 */
namespace SOLNOZO.Shared.Contracts.StopRegister.DTOs;

public interface IStopRegisterDto : IStopRegisterBaseDto
{
}
