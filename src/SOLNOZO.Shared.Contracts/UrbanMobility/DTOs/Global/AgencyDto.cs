/*
 * Agency with id, number and name; AgencyId is exposed as the entity Id through the explicit
 * interface member.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;

public class AgencyDto : IApiServiceEntity<Guid>, IProjectionEntity
{
    public Guid AgencyId { get; set; }
    public int Number { get; set; }
    public required string Name { get; set; }
    Guid IApiServiceEntity<Guid>.Id => AgencyId;
}
