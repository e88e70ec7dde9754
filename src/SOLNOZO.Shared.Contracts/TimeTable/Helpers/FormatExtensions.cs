/*
 * Turns dates, times, delays and text into strings for display. Each nullable overload returns an
 * empty string for null and forwards to its non-nullable counterpart, which holds the rules.
 * MinValue marks an unset date. Any date on or after the infinity date shows as ">>". The valid-to
 * formatters shift the stored end back one day before display, and return the invalid text when
 * the end is unset or not after the start.
 */
using System.Globalization;
using System.Text;

namespace SOLNOZO.Shared.Contracts.TimeTable.Helpers;

public static class FormatExtensions
{
    /// <summary>
    /// Dates at or past this point display as "&gt;&gt;"; the DateOnly overloads compare against
    /// its date part.
    /// </summary>
    private static readonly DateTime infinityDate = new(2074, 1, 1);
    /// <summary>
    /// Days added to a valid-to value before display, so the day before the stored end is shown.
    /// </summary>
    private static readonly short validToForUser = -1;
    /// <summary>
    /// Used whenever the caller passes no invalid text of its own.
    /// </summary>
    private static readonly string defaultinvalidText = "Invalid";

    public static string ToFormatedValidTo(this DateOnly? dateOnly, DateOnly? validFrom = null, string? invalidText = null)
    {
        if (!dateOnly.HasValue)
            return "";
        return dateOnly.Value.ToFormatedValidTo(validFrom, invalidText);
    }

    public static string ToFormatedValidTo(this DateOnly dateOnly, DateOnly? validFrom = null, string? invalidText = null)
    {
        if (dateOnly == DateOnly.MinValue)
            return invalidText??defaultinvalidText;

        // An end on or before the start gives an empty validity span, so it is reported as invalid
        // rather than shown.
        if (validFrom != null && dateOnly <= validFrom)
        {
            return invalidText??defaultinvalidText;
        }
        // The shift happens before ToDisplayString, so an end exactly on the infinity date shows
        // the previous day as a date, while one a day later shows ">>".
        return dateOnly.AddDays(validToForUser).ToDisplayString();
    }

    public static string ToDisplayString(this DateOnly? dateOnly)
    {
        if (!dateOnly.HasValue)
            return "";
        return dateOnly.Value.ToDisplayString();
    }

    public static string ToDisplayString(this DateOnly dateOnly)
    {
        if (dateOnly == DateOnly.MinValue)
            return "";

        if (dateOnly >= DateOnly.FromDateTime(infinityDate))
            return ">>";

        // Short date pattern of the current culture, so output follows the UI language.
        return dateOnly.ToString("d", CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Convert UTC datetime to user local time (custom offset in minutes)
    /// </summary>
    public static string? FormatDateTimeToLocalTime(DateTime? dateTime, int offsetMinutes)
    {
        // Null and MinValue both give a dash here, unlike the date formatters, which return an
        // empty string.
        if(dateTime == null || dateTime.Value == DateTime.MinValue)
            return "-";

        // Ensure dateTime has Kind = UTC
        DateTime utc = dateTime.Value.Kind == DateTimeKind.Utc
            ? dateTime.Value
            : DateTime.SpecifyKind(dateTime.Value, DateTimeKind.Utc);

        // Non-UTC input is only relabelled as UTC, not converted. The offset is then added, so
        // 14:00 with offsetMinutes 120 gives 16:00, still marked as UTC.
        DateTime local = utc.AddMinutes(offsetMinutes);
        // "g" is the current culture's short date plus short time.
        return local.ToString("g");
    }

    public static string ToFormatedValidTo(this DateTime? dateTime, DateTime? validFrom = null, string? invalidText = null)
    {
        if (!dateTime.HasValue)
            return "";
        return dateTime.Value.ToFormatedValidTo(validFrom, invalidText);
    }

    public static string ToFormatedValidTo(this DateTime dateTime, DateTime? validFrom = null, string? invalidText = null)
    {
        if (dateTime == DateTime.MinValue)
            return invalidText??defaultinvalidText;

        // This comparison includes the time of day, so an end equal to the start to the tick is
        // invalid.
        if (validFrom != null && dateTime <= validFrom)
        {
            return invalidText??defaultinvalidText;
        }
        return dateTime.AddDays(validToForUser).ToDisplayString();
    }

    public static string ToDisplayString(this DateTime? dateTime)
    {
        if (!dateTime.HasValue)
            return "";
        return dateTime.Value.ToDisplayString();
    }

    public static string ToDisplayString(this DateTime dateTime)
    {
        if (dateTime == DateTime.MinValue)
            return "";

        if (dateTime >= infinityDate)
            return ">>";

        return dateTime.ToString("d", CultureInfo.CurrentCulture);
    }

    public static string ToDisplayStringWithTime(this DateTime? dateTime)
    {
        if (!dateTime.HasValue)
            return "";
        return dateTime.Value.ToDisplayStringWithTime();
    }

    public static string ToDisplayStringWithTime(this DateTime dateTime)
    {
        if (dateTime == DateTime.MinValue)
            return "";

        if (dateTime >= infinityDate)
            return ">>";
        
        CultureInfo culture = CultureInfo.CurrentCulture;

        // Slovak cultures get a fixed day.month.year 24-hour pattern with seconds; every other
        // culture uses its general "G" pattern.
        if (culture.Name.StartsWith("sk", StringComparison.OrdinalIgnoreCase))
            return dateTime.ToString("dd.MM.yyyy HH:mm:ss", culture);

        return dateTime.ToString("G", culture);
    }

    /// <summary>
    /// Batoha delay formated as '00:10:57' or with prefix '-'
    /// </summary>
    public static string ToDisplayString(this TimeSpan? delay)
    {
        if(!delay.HasValue)
            return string.Empty;
        TimeSpan value = delay.Value;
        // The sign is taken off first and added back once, so the minus does not appear on each
        // component.
        bool negative = value < TimeSpan.Zero;
        if (negative) 
            value = value.Negate();

        // Hours come from TotalHours, so spans over a day do not wrap: 1 day 2 h 5 min 3 s gives
        // "26:05:03", and -90 s gives "-00:01:30".
        string formatted = $"{(int)value.TotalHours:00}:{value.Minutes:00}:{value.Seconds:00}";

        return negative ? "-" + formatted
            : formatted;
    }

    public static string RemoveDiacritics(this string text)
    {
        // Whitespace-only input returns an empty string, not the original whitespace.
        if (string.IsNullOrWhiteSpace(text))
            return string.Empty;

        // FormD splits an accented letter into a base letter plus combining marks, and the loop
        // drops the marks; for example "č" becomes "c".
        string normalized = text.Normalize(NormalizationForm.FormD);
        StringBuilder sb = new StringBuilder();

        foreach (char c in normalized)
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                sb.Append(c);
            }
        }

        // Recomposes whatever combinations remain after the marks are dropped.
        return sb.ToString().Normalize(NormalizationForm.FormC);
    }
}
