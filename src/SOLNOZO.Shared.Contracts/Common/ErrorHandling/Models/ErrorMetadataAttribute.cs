/*
 * Attaches a dotted code and a message template to an enum field, for ErrorCodeExtensions to read.
 */
namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

[AttributeUsage(AttributeTargets.Field)]
public class ErrorMetadataAttribute(string code, string message) : Attribute
{
    public string Code { get; } = code;
    public string Message { get; } = message;
}
