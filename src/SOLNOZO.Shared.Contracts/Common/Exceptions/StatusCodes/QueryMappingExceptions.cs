/*
 * Defines three exceptions for invalid, unknown or missing query parameters. The list-taking
 * constructors get the unformatted template from GetMessage and fill {0} with the comma-joined
 * names, so ["from","to"] gives "Unknown parameters. Parameter names: from, to." The string
 * constructors use the message exactly as given.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Extensions;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;

namespace SOLNOZO.Shared.Contracts.Common.Exceptions;

public class InvalidQueryParameterTypeException : BaseException
{
    /// <summary>
    /// An empty list still formats, giving "Parameter names: ."
    /// </summary>
    public InvalidQueryParameterTypeException(List<string> errorParameters, IEnumerable<ErrorDetail>? errors = null) 
        : base( string.Format(ErrorCode.InvalidQueryParameterType.GetMessage(), string.Join(", ", errorParameters)),
        errors)
    {
        
    }

    public InvalidQueryParameterTypeException(string message)
        : base(message) { }

    public InvalidQueryParameterTypeException(
        string message,
        IEnumerable<ErrorDetail> errors
    ) : base(message, errors) { }
}

public class UnknownParametersException : BaseException
{
    public UnknownParametersException(List<string> errorParameters, IEnumerable<ErrorDetail>? errors = null) 
        : base(string.Format(ErrorCode.UnknownParameters.GetMessage(), string.Join(", ", errorParameters)),
        errors)
    {
        
    }

    public UnknownParametersException(string message)
        : base(message) { }

    public UnknownParametersException(
        string message,
        IEnumerable<ErrorDetail> errors
    ) : base(message, errors) { }
}

public class MissingOrInvalidRequiredParametersException : BaseException
{
    /// <summary>
    /// This default is a fixed literal that does not read the MissingOrInvalidParameters metadata
    /// and carries no parameter list.
    /// </summary>
    public MissingOrInvalidRequiredParametersException(string message = "Missing or invalid required parameters.") 
        : base(message)
    { }

    public MissingOrInvalidRequiredParametersException(
        string message,
        IEnumerable<ErrorDetail> errors
    ) : base(message, errors) { }
}
