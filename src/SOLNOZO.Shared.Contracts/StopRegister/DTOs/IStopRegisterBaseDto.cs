/*
 * A read-only view of a stop register entry: its number, three names, urban, district and state
 * names, a DateOnly validity range, and optional city transport and municipality IDs.
 */
namespace SOLNOZO.Shared.Contracts.StopRegister.DTOs;

public interface IStopRegisterBaseDto
{
    int StopRegisterNumber {get;}
    string? Name1 {get;}
    string? Name2 {get;}
    string? Name3 {get;}
    string? UrbanName{get;}
    string? District {get;}
    string? State {get;}
    DateOnly ValidFrom {get;}
    DateOnly ValidTo {get;}
    int? CityTransportId {get;}
    int? MunicipalityId { get; }
}
