using System.Text.Json;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Extensions;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;
using SOLNOZO.Shared.Contracts.Common.Validation;

// Checks an urban mobility area read from a GeoJSON file, as an API does before it saves the area,
// and answers an invalid one with the library's error response.
const string field = "GeoJsonArea";
var path = args.Length > 0 ? args[0] : string.Empty;
var area = File.Exists(path) ? File.ReadAllText(path) : null;

if (area != null && GeoJsonValidator.Validate(area))
{
    Console.WriteLine($"The area in {path} is valid.");
    return 0;
}

var errorCode = area != null && string.IsNullOrWhiteSpace(area) ? ErrorCode.EmptyInputData : ErrorCode.InvalidParameterValues;
var response = new ErrorResponseExtended
{
    Timestamp = DateTime.UtcNow,
    Status = 400,
    ErrorCode = errorCode.GetCode(),
    Message = errorCode.GetMessage(field),
    Path = path,
    Errors = [new ErrorDetail(errorCode, field)]
};

Console.WriteLine(JsonSerializer.Serialize(response, new JsonSerializerOptions { WriteIndented = true }));
return 1;
