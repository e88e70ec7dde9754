/*
 * Carries an ErrorCode alongside BaseException's message and detail list. A two-argument call
 * binds to the first constructor and leaves Errors empty; the second constructor also adds details
 * when they are given.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

namespace SOLNOZO.Shared.Contracts.Common.Exceptions;

public class BadRequestException : BaseException
{
    public ErrorCode ErrorCode { get; set; }

    public BadRequestException(string message, ErrorCode errorCode)
        : base(message)
    {
        ErrorCode = errorCode;
    }

    public BadRequestException(
            string message,
            ErrorCode errorCode,
            IEnumerable<ErrorDetail>? errors = null
        )
        : base(message, errors)
    {
        ErrorCode = errorCode;
    }
}
