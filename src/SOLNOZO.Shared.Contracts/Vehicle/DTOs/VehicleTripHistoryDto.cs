/*
 * One trip that a vehicle ran: its start and end, agency, line and trip numbers, cancellation
 * records, messages and PayGo request count.
 */
using System.ComponentModel.DataAnnotations.Schema;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class VehicleTripHistoryDto
{
    public int AgencyNumber { get; set; }
    public int BIN { get; set; }
    public string? Licence { get; set; }
    public int? LineNumber { get; set; }
    /// <summary>
    /// Returns the line number as text, or an empty string when LineNumber is null.
    /// </summary>
    public string? LineNumberText
    {
      get
      {
            if (LineNumber != null)
            {
                return LineNumber.ToString();
            }
            return string.Empty;
      }
    }

    public int? TripNumber { get; set; }
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; } = string.Empty;
    public DateTime TripStart { get; set; }
    public DateTime TripEnd { get; set; }
    /// <summary>
    /// True when any record has Canceled above zero; an empty list gives false.
    /// </summary>
    public bool IsTripCanceled => TripCanceled.Any(c => c.Canceled > 0);
    public List<TripCanceledDto> TripCanceled { get; set; } = new();
    /// <summary>
    /// Joins the message texts with "; ", so messages A and B give "A; B", and no messages give an
    /// empty string.
    /// </summary>
    public string TripMessagesFormatted => string.Join("; ", TripMessages.Select(m => m.Message));
    public List<TripMessageDto> TripMessages { get; set; } = new();
    public int PaygoRequestCount { get; set; }

}
