/*
 * Tests of the computed display properties on the timetable DTOs, whose date text follows the same
 * rules as the format tests. The constructor resets the culture to invariant for each test. Cases
 * cover validity ranges, stop times, sign markup, coordinates, counts over proposed stops and the
 * filters that pick guaranteed connections.
 */
using System.Globalization;
using SOLNOZO.Shared.Contracts.TimeTable.DTOs;

namespace SOLNOZO.Shared.Contracts.Tests;

public class TimeTableTests
{
    public TimeTableTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Fact]
    public void Line_is_shown_with_its_name_and_validity()
    {
        var line = new LineDto { NumberText = "101", Name = "Center", ValidFrom = new DateOnly(2025, 1, 1), ValidTo = new DateOnly(2025, 7, 1) };

        // ValidTo gets the one-day shift here too: 2025-07-01 shows as 06/30/2025.
        Assert.Equal("101 Center 01/01/2025 - 06/30/2025", line.LineWithName);
        Assert.Equal("06/30/2025", line.ValidToFormated);
    }

    [Fact]
    public void Timetable_data_formats_its_dates_and_hides_invalid_text_of_an_empty_row()
    {
        var data = new TimeTableDataDto
        {
            TimeTableDataId = Guid.NewGuid(),
            Created = new DateTime(2025, 1, 2, 8, 0, 0),
            ValidFrom = new DateTime(2025, 1, 1),
            ValidTo = new DateTime(2025, 1, 1),
            DataValidFrom = new DateOnly(2025, 1, 1),
            DataValidTo = new DateOnly(2025, 3, 1),
        };

        Assert.Equal("01/02/2025 08:00:00", data.CreatedFormated);
        Assert.Equal("01/01/2025", data.ValidFromFormated);
        // ValidTo equal to ValidFrom is invalid; 2025-03-01 minus a day is 02/28/2025 as 2025 is
        // no leap year; a default row shows an empty string, not Invalid.
        Assert.Equal("Invalid", data.ValidToFormated);
        Assert.Equal("02/28/2025", data.DataValidToFormated);
        Assert.Equal("", new TimeTableDataDto().ValidToFormated);
    }

    [Fact]
    public void Trip_stop_times_come_from_seconds_past_midnight_or_from_the_time()
    {
        // 25*3600+5*60 is 90300 seconds, 25:05, shown as 01:05, so arrival seconds wrap past
        // midnight.
        var stop = new TripDetailDto { ArrivalSec = 25 * 3600 + 5 * 60, Departure = new TimeOnly(7, 5), ZoneNumbers = [100, 101] };

        Assert.Equal("01:05", stop.ArrivalFormated);
        Assert.Equal("07:05", stop.DepartureFormated);
        // Zones are joined by a comma without space, and an empty list gives null rather than an
        // empty string.
        Assert.Equal("100,101", stop.Zones);
        Assert.Null(new TripDetailDto { ZoneNumbers = [] }.Zones);
    }

    [Fact]
    public void Trip_sign_is_an_encoded_span_or_its_register_image()
    {
        var text = new TripSignDto { Symbol = "<x>", Note = "a&b" };
        var image = new TripSignDto
        {
            SignRegisterID = 18,
            SignRegister = new SignRegisterDto { Symbol = "R", Note = "On demand", Image = [1, 2, 3] }
        };

        // Without a register the symbol and note are HTML-encoded into a span; with a register,
        // its bytes 1, 2, 3 become base64 AQID in a PNG data URI, with its symbol and note as alt
        // and title.
        Assert.Equal("<span title='a&amp;b'>&lt;x&gt;</span>", text.SymbolFormatted);
        Assert.Equal("<img src='data:image/png;base64,AQID' alt='R' title='On demand' style='height:16px;' />", image.SymbolFormatted);
    }

    [Fact]
    public void Platform_position_is_shown_only_with_a_latitude()
    {
        Assert.Equal("48.15, 17.11", new PlatformDto { Latitude = 48.15, Longitude = 17.11 }.LatLng);
        Assert.Null(new PlatformDto { Longitude = 17.11 }.LatLng);
        CultureInfo.CurrentCulture = new CultureInfo("sk-SK");
        // Under sk-SK, whose decimal separator is a comma, points are still used, so coordinates
        // are formatted independently of culture.
        Assert.Equal("48.15, 17.11", new PlatformDto { Latitude = 48.15, Longitude = 17.11 }.LatLng);
    }

    [Fact]
    public void Proposed_stop_group_counts_stops_and_connections()
    {
        var group = new ProposedStopGroupDto
        {
            Stops = [new ProposedStopDto { TripCount = 3 }, new ProposedStopDto(), new ProposedStopDto { TripCount = 7 }],
            ProposedGroupStops = [],
        };

        // StopsCount counts every stop, including one without TripCount; NumberOfConnections is 7,
        // not the 10 a sum would give.
        Assert.Equal(3, group.StopsCount);
        Assert.Equal(7, group.NumberOfConnections);
        Assert.Equal(0, group.ProposedGroupStopsCount);
        Assert.Equal(0, group.ProposedNumberOfConnections);
        Assert.Equal(0, new ProposedStopGroupDto().NumberOfConnections);
        Assert.Equal(0, new ProposedStopGroupDto().StopsCount);
    }

    [Fact]
    public void Stop_lists_its_groups()
    {
        var stop = new StopDto { StopGroups = [new StopGroupDto { Name = "A" }, new StopGroupDto { Name = "B" }] };

        Assert.Equal("A, B", stop.StopGroupsFormatted);
    }

    [Fact]
    public void Guaranteed_connections_match_trip_stop_and_stop_order_where_set()
    {
        var stop = Guid.NewGuid();
        GuaranteedConnectionDto[] connections =
        [
            new() { TripNumberInbound = 1, StopIdInbound = stop, TripNumberOutbound = 2, StopIdOutbound = stop },
            new() { TripNumberInbound = 1, StopIdInbound = stop, LineStopOrderInbound = 4, TripNumberOutbound = 2, StopIdOutbound = stop, LineStopOrderOutbound = 5 },
            new() { TripNumberInbound = 1, StopIdInbound = stop, LineStopOrderInbound = 9, TripNumberOutbound = 2, StopIdOutbound = stop, LineStopOrderOutbound = 9 },
            new() { TripNumberInbound = 1, StopIdInbound = Guid.NewGuid(), TripNumberOutbound = 2, StopIdOutbound = Guid.NewGuid() },
            new() { TripNumberInbound = 3, StopIdInbound = stop, TripNumberOutbound = 3, StopIdOutbound = stop },
        ];

        // Connection 0 has no orders, 1 matches, 2 has order 9, 3 other stops, 4 trip 3;
        // FilterTransfers checks the inbound side, FilterConnected the outbound. A null order
        // keeps only connections without one, dropping 1.
        Assert.Equal(connections[..2], GuaranteedConnectionDto.FilterTransfers(connections, 1, stop, 4));
        Assert.Equal(connections[..2], GuaranteedConnectionDto.FilterConnected(connections, 2, stop, 5));
        Assert.Equal(connections[..1], GuaranteedConnectionDto.FilterTransfers(connections, 1, stop, null));
    }
}
