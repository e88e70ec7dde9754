/*
 * Signals a missing resource. Its default message is a fixed literal, separate from the
 * EntityNotFound template, and details are optional.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

namespace SOLNOZO.Shared.Contracts.Common.Exceptions;

public class ResourceNotFoundException : BaseException
{
    public ResourceNotFoundException(string message = "Requested resource was not found.") 
        : base(message)
    { }

    public ResourceNotFoundException(
        string message,
        IEnumerable<ErrorDetail> errors
    ) : base(message, errors) { }
}
