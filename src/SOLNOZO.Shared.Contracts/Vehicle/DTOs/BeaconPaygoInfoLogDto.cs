/*
 * Log entry for one PayGo request involving a beacon. The Input fields hold what arrived: capture
 * time, city transport, beacon id and position. The entry then holds vehicle, line, trip and stop
 * as ids with codes, another position, the PayGo error, the HTTP status and the response text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class BeaconPaygoInfoLogDto
{
    public Guid BeaconPaygoInfoLogId { get; set; }

    /// <summary>
    /// The log time is a plain UTC DateTime, while the input capture time keeps its offset.
    /// </summary>
    public DateTime LoggedAtUtc { get; set; }

    public DateTimeOffset? InputCapturedAt { get; set; }

    public int InputCityTransportId { get; set; }

    public string? InputCityTransportName { get; set; }

    public int? InputBeaconId { get; set; }

    /// <summary>
    /// decimal(9, 6) allows three digits before the point and six after, enough for a coordinate
    /// such as 48.148598.
    /// </summary>
    [Column(TypeName = "decimal(9, 6)")]
    public decimal? InputLatitude { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? InputLongitude { get; set; }

    public Guid? VehicleId { get; set; }

    /// <summary>
    /// Codes are capped at 50 characters, the stop name at 250 and the response message at 1000.
    /// </summary>
    [StringLength(50)]
    public string? VehicleCode { get; set; }

    public Guid? LineId { get; set; }

    [StringLength(50)]
    public string? LineCode { get; set; }

    public Guid? TripId { get; set; }

    [StringLength(50)]
    public string? TripCode { get; set; }

    public Guid? StopId { get; set; }
    
    [StringLength(50)]
    public string? StopCode { get; set; }

    [StringLength(250)]
    public string? StopName { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Latitude { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Longitude { get; set; }

    public int? PaygoError { get; set; }

    public int HttpStatusCode { get; set; }

    [StringLength(1000)]
    public string? ResponseMessage { get; set; }

    public string? ErrorFormatted { get; set; }
}
