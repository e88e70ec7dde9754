/*
 * Message tied to an agency and optionally to a line, direction and trip, with a validity span and
 * the time it was received.
 */
namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class TripMessageDto
{
    public Guid TripMessageId { get; set; }
    public int AgencyNumber { get; set; }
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
    public byte? LineDirection { get; set; }
    public int? TripNumber { get; set; }
    public string Message { get; set; } = string.Empty;
    public DateTime ValidFrom { get; set; }
    public DateTime ValidTo { get; set; }

    /// <summary>
    /// Heartbeat created date
    /// </summary>
    public DateTime Received { get; set; }
}
