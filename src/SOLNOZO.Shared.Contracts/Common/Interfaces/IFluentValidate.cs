/*
 * Declares an empty interface; implementing types gain no members from it.
 */
namespace SOLNOZO.Shared.Contracts.Common.Interfaces;

public interface IFluentValidate
{
}
