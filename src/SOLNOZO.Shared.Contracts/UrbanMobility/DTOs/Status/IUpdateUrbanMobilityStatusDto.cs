/*
 * Base of every status update, each of which is addressed by ExternalId.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Status;

public interface IUpdateUrbanMobilityStatusDto :IFluentValidate{
    string ExternalId {get;}
}
