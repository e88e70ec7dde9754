/*
 * Tests of the error-handling contract: how an ErrorCode becomes a wire code and message through
 * GetCode and GetMessage, how ErrorDetail and the exception types reuse those messages, and what
 * they keep in Errors. The expected strings are the exact texts clients receive, so editing an
 * enum value's metadata breaks these assertions.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Extensions;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;
using SOLNOZO.Shared.Contracts.Common.Exceptions;

namespace SOLNOZO.Shared.Contracts.Tests;

public class ErrorHandlingTests
{
    [Fact]
    public void ErrorCode_gives_wire_code_and_message_from_its_metadata()
    {
        Assert.Equal("validation.unknown_parameters", ErrorCode.UnknownParameters.GetCode());
        // Without arguments GetMessage returns the template unformatted, placeholder included;
        // with one argument it fills {0}, here with a, b.
        Assert.Equal("Unknown parameters. Parameter names: {0}.", ErrorCode.UnknownParameters.GetMessage());
        Assert.Equal("Unknown parameters. Parameter names: a, b.", ErrorCode.UnknownParameters.GetMessage("a, b"));
    }

    [Fact]
    public void ErrorCode_without_metadata_falls_back_to_its_name()
    {
        // An undefined number carries no metadata, so both methods fall back to the enum's name,
        // which for an undefined value is the number as text.
        var undefined = (ErrorCode)12345;

        Assert.Equal("12345", undefined.GetCode());
        Assert.Equal("12345", undefined.GetMessage());
    }

    [Fact]
    public void ErrorDetail_carries_code_message_and_field()
    {
        var detail = new ErrorDetail(ErrorCode.EmptyInputData, "area");

        // EmptyInputData has no placeholder, so the field shows up only in Field, while
        // InvalidParameterValues puts the field into its message.
        Assert.Equal("validation.empty_input_data", detail.ErrorCode);
        Assert.Equal("The input data must not be empty.", detail.Message);
        Assert.Equal("area", detail.Field);
        Assert.Equal("Invalid parameter values. Parameter names: area.", new ErrorDetail(ErrorCode.InvalidParameterValues, "area").Message);
    }

    [Fact]
    public void Query_exceptions_build_their_message_from_the_template_and_parameter_names()
    {
        var details = new[] { new ErrorDetail(ErrorCode.UnknownParameters, "foo") };

        // The message lists both names although only one detail is passed, so names and details
        // are separate inputs; without details Errors is empty, not null.
        var unknown = new UnknownParametersException(["foo", "bar"], details);
        var invalidType = new InvalidQueryParameterTypeException(["page"]);

        Assert.Equal("Unknown parameters. Parameter names: foo, bar.", unknown.Message);
        Assert.Equal("foo", Assert.Single(unknown.Errors).Field);
        Assert.Equal("Invalid query parameter type. Parameter names: page.", invalidType.Message);
        Assert.Empty(invalidType.Errors);
    }

    [Fact]
    public void BadRequestException_keeps_its_error_code_and_details()
    {
        var detail = new ErrorDetail(ErrorCode.InvalidPageSize, "pageSize");

        var withDetails = new BadRequestException("bad", ErrorCode.InvalidPageSize, [detail]);
        var plain = new BadRequestException("bad", ErrorCode.InvalidSortAttribute);

        Assert.Equal(ErrorCode.InvalidPageSize, withDetails.ErrorCode);
        // Assert.Same shows the given detail instance is kept rather than rebuilt.
        Assert.Same(detail, Assert.Single(withDetails.Errors));
        Assert.Equal(ErrorCode.InvalidSortAttribute, plain.ErrorCode);
        Assert.Empty(plain.Errors);
    }

    [Fact]
    public void Exceptions_have_default_messages()
    {
        Assert.Equal("Missing or invalid required parameters.", new MissingOrInvalidRequiredParametersException().Message);
        Assert.Equal("Requested resource was not found.", new ResourceNotFoundException().Message);
    }
}
