/*
 * Turns an ErrorCode into its dotted code and formatted message. It reads the enum field's
 * ErrorMetadataAttribute by reflection on every call and falls back to the member name when none
 * is found.
 */
using System.Reflection;
using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Enums;

namespace SOLNOZO.Shared.Contracts.Common.ErrorHandling.Extensions;

using SOLNOZO.Shared.Contracts.Common.ErrorHandling.Models;

public static class ErrorCodeExtensions
{
    public static string GetCode(this ErrorCode errorCode)
    {
        var metadata = errorCode.GetMetadata();
        return metadata?.Code ?? errorCode.ToString();
    }

    public static string GetMessage(this ErrorCode errorCode, params object[] args)
    {
        var metadata = errorCode.GetMetadata();
        var message = metadata?.Message ?? errorCode.ToString();
        
        // With no arguments the template comes back unformatted, braces included; the list-taking
        // exceptions rely on this to format it themselves.
        return args is { Length: > 0 }
            ? string.Format(message, args)
            : message;
    }

    private static ErrorMetadataAttribute? GetMetadata(this ErrorCode errorCode)
    {
        var member = errorCode.GetType().GetMember(errorCode.ToString()).FirstOrDefault();
        
        return member?.GetCustomAttributes(typeof(ErrorMetadataAttribute), false)
            .Cast<ErrorMetadataAttribute>()
            .FirstOrDefault();
    }
}
