namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class VehicleAnimationResultDto
{
    /// <summary>
    /// May be null while Events is still an empty list.
    /// </summary>
    public VehicleAnimationInfoDto? VehicleInfo { get; set; }

    /// <summary>
    /// Ordered by ReceivedAt DESC (most recent event first)
    /// </summary>
    public List<VehicleAnimationEventDto> Events { get; set; } = [];
}
