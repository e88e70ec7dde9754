/*
 * Lists the API's error codes. Each member's ErrorMetadata gives a dotted string code and a
 * message template, which ErrorCodeExtensions reads by reflection; when the attribute is missing,
 * it falls back to the member name. Values group by their first three digits: validation and
 * pagination under 400xx, auth under 401xx, resource under 404xx and system under 500xx. Templates
 * containing {0} expect a single argument from GetMessage.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;

public enum ErrorCode
{
    /// <summary>
    /// {0} receives a caller-built list of names, for example "a, b" from the list-taking exception
    /// constructors.
    /// </summary>
    [ErrorMetadata("validation.unknown_parameters", "Unknown parameters. Parameter names: {0}.")]
    UnknownParameters = 40001,

    [ErrorMetadata("validation.duplicate_parameters", "Several parameters with the same name. Parameter names: {0}.")]
    DuplicateParameter = 40002,

    [ErrorMetadata("validation.invalid_parameter_values", "Invalid parameter values. Parameter names: {0}.")]
    InvalidParameterValues = 40003,

    /// <summary>
    /// This template has no placeholder, so any arguments passed to GetMessage are ignored by
    /// string.Format.
    /// </summary>
    [ErrorMetadata("validation.empty_input_data", "The input data must not be empty.")]
    EmptyInputData = 40004,

    [ErrorMetadata("pagination.invalid_page_size", "The page size is set to invalid value. Must be greater than 0.")]
    InvalidPageSize = 40006,

    [ErrorMetadata("pagination.invalid_page_number", "The page number is set to invalid value. Must be greater than 0.")]
    InvalidPageNumber = 40007,

    [ErrorMetadata("validation.invalid_sort_attribute", "Invalid sort attribute.")]
    InvalidSortAttribute = 40008,

    [ErrorMetadata("validation.missing_or_invalid_parameters", "Missing or invalid required parameters. Parameter names: {0}.")]
    MissingOrInvalidParameters = 40009,

    [ErrorMetadata("validation.invalid_operation", "Unknown operator {0}.")]
    InvalidOperation = 40010,

    [ErrorMetadata("validation.invalid_query_parameter_type", "Invalid query parameter type. Parameter names: {0}.")]
    InvalidQueryParameterType = 40011,

    [ErrorMetadata("validation.invalid_invalid_cast", "Invalid Cast. Parameter names: {0}.")]
    InvalidCastException = 40012,

    [ErrorMetadata("validation.unsupported_language_code", "Unsupported language code.")]
    UnsupportedLanguageCode = 40017,

    [ErrorMetadata("auth.failed", "Authentication failed.")]
    AuthFailed = 40101,

    [ErrorMetadata("auth.header_missing", "Authorization header is missing.")]
    AuthHeaderIsMissing = 40102,

    [ErrorMetadata("resource.page_not_found", "The requested page was not found.")]
    PageNotFound = 40401,

    /// <summary>
    /// {0} takes the entity ID. ErrorDetail fills it with its field, or with an empty string when
    /// the field is null.
    /// </summary>
    [ErrorMetadata("resource.entity_not_found", "Requested entity with ID = {0} not found.")]
    EntityNotFound = 40404,

    [ErrorMetadata("system.unexpected_error", "An unexpected error occurred.")]
    UnexpectedError = 50001
}
