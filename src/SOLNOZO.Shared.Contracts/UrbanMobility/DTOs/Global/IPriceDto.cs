/*
 * A price, given as a decimal euro amount with a unit string.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;

public interface IPriceDto
{
    decimal AmountEur { get; }
    string Unit { get; }
}
