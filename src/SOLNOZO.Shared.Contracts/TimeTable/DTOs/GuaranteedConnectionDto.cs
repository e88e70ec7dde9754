using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs;


/// <summary>
/// Přípoje = zaručená garance nástupu cestujícím na další spoj
/// V BATOHOvi: 3.12 Přípoje - tables ConnectionPlanner, ConnectionPlanner1D
/// </summary>
public class GuaranteedConnectionDto
{
    /// <summary>
    /// Inbound and outbound stop orders may be null; the filters below treat null as matching any
    /// order.
    /// </summary>
    public int LineNumberInbound { get; set; }
    public int TripNumberInbound { get; set; }
    public Guid StopIdInbound { get; set; }
    public int? LineStopOrderInbound { get; set; }

    public int LineNumberOutbound { get; set; }
    public int TripNumberOutbound { get; set; }
    public Guid StopIdOutbound { get; set; }
    public int? LineStopOrderOutbound { get; set; }

    public string? Note { get; set; }          // free text

    public TimeOnly? MaxWaitTime { get; set; }
    public int? DayType { get; set; } //0-nieco? nepoužíva sa.., # a 99

    /// <summary>
    /// Filters the transfers where the incoming trip arrives at the given stop/stop‑order.
    /// </summary>
    /// <param name="tripNumber">Trip number that drives the stop.</param>
    /// <param name="stopId">Stop identifier.</param>
    /// <param name="stopOrder">Nullable stop order.</param>
    public static List<GuaranteedConnectionDto> FilterTransfers(IEnumerable<GuaranteedConnectionDto> source, int tripNumber, Guid stopId, int? stopOrder)
    {
        return source.Where(gc =>
            gc.TripNumberInbound == tripNumber &&
            gc.StopIdInbound    == stopId &&
            (gc.LineStopOrderInbound == null || gc.LineStopOrderInbound == stopOrder)
        ).ToList();
    }

    /// <summary>
    /// Filters the transfers where the outgoing trip departs from the given stop/stop‑order.
    /// </summary>
    /// <param name="tripNumber">Trip number of the departing trip.</param>
    /// <param name="stopId">Stop identifier.</param>
    /// <param name="stopOrder">Nullable stop order.</param>
    public static List<GuaranteedConnectionDto> FilterConnected(IEnumerable<GuaranteedConnectionDto> source, int tripNumber, Guid stopId, int? stopOrder)
    {
        return source.Where(gc =>
            gc.TripNumberOutbound == tripNumber &&
            gc.StopIdOutbound    == stopId &&
            (gc.LineStopOrderOutbound == null || gc.LineStopOrderOutbound == stopOrder)
        ).ToList();
    }
}
