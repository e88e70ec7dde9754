/*
 * Copies any supplied details into a new list, so Errors is never null; a null argument gives an
 * empty list.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

namespace SOLNOZO.Shared.Contracts.Common.Exceptions;

public class BaseException(
        string? message = null,
        IEnumerable<ErrorDetail>? errors = null
    ) : Exception(message)
{
    public List<ErrorDetail> Errors { get; } = errors?.ToList() ?? [];
}
