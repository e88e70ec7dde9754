/*
 * A city transport record that serves as an int-keyed service entity and a projection entity, with
 * an optional municipality, occupancy and distance.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.Common.DTOs.Global;

public class CityTransportDto: IApiServiceEntity<int>, IProjectionEntity
{
    public bool IsPaygo {get; set;}
    public int CityTransportId {get; set;}
    public string? Name {get; set;}
    /// <summary>
    /// Id is visible only through the interface and returns CityTransportId.
    /// </summary>
    int IApiServiceEntity<int>.Id => CityTransportId;
    public bool IsActivationDelayEnforced { get; set; }
    public int? MunicipalityId { get; set; }
    public double? Occupancy { get; set; }
    public double? Distance { get; set; }
}
