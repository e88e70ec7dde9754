/*
 * Shapes an error response body: time, status, code, message, request path and per-field
 * ErrorDetail entries. Strings and the list default to empty rather than null.
 */
namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

public class ErrorResponseExtended
{
    public DateTime Timestamp { get; set; }
    public int Status { get; set; }
    public string ErrorCode { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    public string Path { get; set; } = string.Empty;
    public List<ErrorDetail> Errors { get; set; } = [];
}
