/*
 * One registration entry, made of a point of interest, a capacity and its price list, and marked
 * with IFluentValidate.
 */
using SOLNOZO.Shared.Contracts.Common.Interfaces;
using SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Register;

public interface IRegisterUrbanMobility: IFluentValidate
{
    IUrbanMobilityPoiDto Poi { get; }
    int Capacity { get; }
    IReadOnlyList<IPriceDto> PriceList { get; }
}
