/*
 * Adds no state of its own. It passes a message, and optionally details, to BaseException, so
 * server errors can be told apart by their type.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

namespace SOLNOZO.Shared.Contracts.Common.Exceptions;

public class InternalServerErrorException : BaseException
{
    public InternalServerErrorException(string message)
        : base(message)
    {
    }

    public InternalServerErrorException(
            string message,
            IEnumerable<ErrorDetail> errors
        ) : base(message, errors)
    {
    }
}
