/*
 * Holds a municipality's ID and name. Id is visible only through IApiServiceEntity and returns
 * MunicipalityId.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.Common.DTOs.Global;

public class MunicipalityDto : IApiServiceEntity<int>, IProjectionEntity
{
    public int MunicipalityId { get; set; }
    public string? Name { get; set; }
    int IApiServiceEntity<int>.Id => MunicipalityId;
}
