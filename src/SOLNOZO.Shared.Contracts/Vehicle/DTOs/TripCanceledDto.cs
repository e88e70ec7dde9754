/*
 * Cancellation record for an agency's trip, optionally narrowed by line, direction and trip
 * number, valid between two dates. VehicleTripHistoryDto treats a Canceled value above zero as
 * cancelled.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class TripCanceledDto
{
    public Guid TripCanceledId { get; set; }
    public int AgencyNumber { get; set; }
    public int? LineNumber { get; set; }
    public byte? LineDirection { get; set; }
    public int? TripNumber { get; set; }
    public DateTime ValidFrom { get; set; }
    public DateTime ValidTo { get; set; }
    public byte Canceled { get; set; }

    /// <summary>
    /// Heartbeat created date
    /// </summary>
    public DateTime Received { get; set; }
}
