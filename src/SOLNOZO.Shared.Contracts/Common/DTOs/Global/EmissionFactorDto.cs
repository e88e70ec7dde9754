/*
 * Holds an emission factor's ID, key, description, optional value and change date.
 */
namespace SOLNOZO.Shared.Contracts.Common.DTOs.Global;

public class EmissionFactorDto
{
    public int EmissionFactorId { get; set; }
    public string? Key { get; set; }
    public string? Description { get; set; }
    public double? Value { get; set; }
    public DateTime? ChangeDate { get; set; }

}
