/*
 * Describes one error entry with a dotted code, a message and an optional field. The enum
 * constructor fills all three from ErrorMetadata, while the empty constructor leaves ErrorCode for
 * an object initializer.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Extensions;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;

namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

public class ErrorDetail
{
    public required string ErrorCode { get; set; }
    public string? Message { get; set; }
    public string? Field { get; set; }

    [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
    public ErrorDetail(ErrorCode errorCode, string? field = null)
    {
        ErrorCode = errorCode.GetCode();
        // Exactly one argument is always passed. With a null field, EntityNotFound yields
        // "Requested entity with ID =  not found."
        Message = errorCode.GetMessage(field ?? string.Empty);
        Field = field;
    }

    public ErrorDetail()
    {
    }
}
