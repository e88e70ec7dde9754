/*
 * Holds an error's status number, its ErrorCode value, its message text and a method name.
 */
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;

namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

public class Error
{
    public int StatusCode { get; set; }
    public ErrorCode ErrorCode { get; set; }
    public string ErrorMessage { get; set; }
    public string Method { get; set; }
}
