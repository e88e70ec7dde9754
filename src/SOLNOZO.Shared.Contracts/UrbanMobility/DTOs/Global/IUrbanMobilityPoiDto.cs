/*
 * Read-only point-of-interest data: external ID, name and description, latitude and longitude,
 * municipality, contact details, a disabled flag, a DateTime validity range and an optional Area
 * string.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;

public interface IUrbanMobilityPoiDto
{
    string ExternalId { get; }
    string? Name { get; }
    string? Description { get; }
    double Latitude { get; }
    double Longitude { get; }
    int MunicipalityId { get; }
    string? Address { get; }
    string? Phone { get; }
    string? Web { get; }
    bool Disabled { get; }
    DateTime ValidFrom { get; }
    DateTime ValidTo { get; }
    string? Area { get; }
}
