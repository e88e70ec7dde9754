/*
 * Tests of the FormatExtensions helpers that turn dates, times, delays and text into display
 * strings. The constructor sets the invariant culture, and xUnit creates a new instance per test,
 * so each test starts with MM/dd/yyyy dates even after another switched to Slovak. Key rules are
 * the one-day shift of ValidTo, fallback text for bad ranges and >> from 2074.
 */
using System.Globalization;
using SOLNOZO.Shared.Contracts.TimeTable.Helpers;

namespace SOLNOZO.Shared.Contracts.Tests;

public class FormatExtensionsTests
{
    public FormatExtensionsTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Fact]
    public void ValidTo_is_shown_one_day_earlier()
    {
        // Both overloads subtract one day before formatting: 2025-07-01 becomes 06/30/2025.
        Assert.Equal("06/30/2025", new DateOnly(2025, 7, 1).ToFormatedValidTo(new DateOnly(2025, 1, 1)));
        Assert.Equal("06/30/2025", new DateTime(2025, 7, 1).ToFormatedValidTo(new DateTime(2025, 1, 1)));
    }

    [Fact]
    public void ValidTo_that_is_unset_or_not_after_valid_from_is_invalid()
    {
        // An unset ValidTo or one not after ValidFrom gives Invalid, or the text passed third; a
        // null DateOnly? gives an empty string instead.
        Assert.Equal("Invalid", DateOnly.MinValue.ToFormatedValidTo());
        Assert.Equal("", DateTime.MinValue.ToFormatedValidTo(null, ""));
        Assert.Equal("Invalid", new DateOnly(2025, 1, 1).ToFormatedValidTo(new DateOnly(2025, 1, 1)));
        Assert.Equal("-", new DateTime(2025, 1, 1).ToFormatedValidTo(new DateTime(2025, 2, 1), "-"));
        Assert.Equal("", ((DateOnly?)null).ToFormatedValidTo());
    }

    [Fact]
    public void Display_string_is_empty_for_no_date_and_open_ended_from_2074()
    {
        Assert.Equal("", ((DateTime?)null).ToDisplayString());
        Assert.Equal("", DateTime.MinValue.ToDisplayStringWithTime());
        Assert.Equal("", DateOnly.MinValue.ToDisplayString());
        Assert.Equal(">>", new DateOnly(2074, 1, 1).ToDisplayString());
        Assert.Equal(">>", new DateTime(2080, 5, 1).ToDisplayStringWithTime());
        // The 2074 check follows the shift: 2074-01-02 minus a day is 2074-01-01 and shows >>,
        // while 2074-01-01 becomes 12/31/2073.
        Assert.Equal(">>", new DateOnly(2074, 1, 2).ToFormatedValidTo());
        Assert.Equal("12/31/2073", new DateOnly(2074, 1, 1).ToFormatedValidTo());
    }

    [Fact]
    public void Date_with_time_follows_the_culture_and_slovak_has_its_own_format()
    {
        var created = new DateTime(2025, 1, 2, 13, 45, 6);

        Assert.Equal("01/02/2025 13:45:06", created.ToDisplayStringWithTime());
        CultureInfo.CurrentCulture = new CultureInfo("sk-SK");
        Assert.Equal("02.01.2025 13:45:06", created.ToDisplayStringWithTime());
    }

    [Fact]
    public void Utc_time_is_shown_with_the_user_offset()
    {
        var utc = new DateTime(2025, 1, 2, 23, 30, 0, DateTimeKind.Utc);

        // The minute offset is added whatever the DateTimeKind: 23:30 plus 120 is 01:30 next day,
        // 23:30 minus 60 is 22:30.
        Assert.Equal("01/03/2025 01:30", FormatExtensions.FormatDateTimeToLocalTime(utc, 120));
        Assert.Equal("01/02/2025 22:30", FormatExtensions.FormatDateTimeToLocalTime(DateTime.SpecifyKind(utc, DateTimeKind.Local), -60));
        Assert.Equal("-", FormatExtensions.FormatDateTimeToLocalTime(null, 60));
    }

    [Fact]
    public void Delay_is_shown_in_hours_minutes_and_seconds_with_its_sign()
    {
        // Hours do not wrap at a day, so 1 day 1:03:04 is 25:03:04; -657 seconds is 10 min 57 s
        // with a leading minus.
        Assert.Equal("25:03:04", ((TimeSpan?)new TimeSpan(1, 1, 3, 4)).ToDisplayString());
        Assert.Equal("-00:10:57", ((TimeSpan?)TimeSpan.FromSeconds(-657)).ToDisplayString());
        Assert.Equal("", ((TimeSpan?)null).ToDisplayString());
    }

    [Theory]
    [InlineData("Žilina, Košice, Ľubochňa", "Zilina, Kosice, Lubochna")]
    [InlineData("  ", "")]
    public void RemoveDiacritics_keeps_only_base_letters(string text, string expected)
    {
        Assert.Equal(expected, text.RemoveDiacritics());
    }
}
