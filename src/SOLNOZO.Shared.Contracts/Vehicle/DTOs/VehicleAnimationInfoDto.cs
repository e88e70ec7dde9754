using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;
/// <summary>
/// Represents the actual status and information about a vehicle (MHD).
/// </summary>
public class VehicleAnimationInfoDto
{
    public int BIN { get; set; }
    public string? Licence { get; set; }
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; }
}
