/*
 * One row of generation history: id, start and optional finish time, numeric status with its text,
 * error message, service name and generation type.
 */
namespace SOLNOZO.Shared.Contracts.TripPlanner;

public sealed class GenerationHistoryRowDto
{
    public Guid Id { get; set; }
    public DateTime StartedAt { get; set; }
    public DateTime? FinishedAt { get; set; }
    public int Status { get; set; }
    public string? StatusInfo { get; set; }
    public string? ErrorMessage { get; set; }
    public string? ServiceName { get; set; }
    public string? GenerationType { get; set; }
}
