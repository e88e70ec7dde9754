/*
 * Tests of the vehicle DTOs' display properties: line and trip text, signed delay, stop label,
 * online state and trip history flags.
 */
using SOLNOZO.Shared.Contracts.Vehicle.DTOs;

namespace SOLNOZO.Shared.Contracts.Tests;

public class VehicleTests
{
    [Fact]
    public void Device_shows_line_trip_delay_and_bus_stop()
    {
        var device = new DeviceDto { LineNumber = 12, Delay = TimeSpan.FromSeconds(-65), LineStopOrder = 3, StopName = "Main" };

        // An unset TripNumber shows as 0, but without LineNumber LineTrip is null; without
        // LineStopOrder BusStop is only the name.
        Assert.Equal("12/0", device.LineTrip);
        Assert.Equal("-00:01:05", device.DelayFormatted);
        Assert.Equal("3. Main", device.BusStop);
        Assert.Null(new DeviceDto { TripNumber = 4 }.LineTrip);
        Assert.Equal("Main", new DeviceDto { StopName = "Main" }.BusStop);
    }

    [Fact]
    public void Vehicle_state_is_online_only_with_a_fresh_position()
    {
        // State compares against DateTime.Now: one minute old gives 10, six minutes old or unset
        // gives 1.
        Assert.Equal(10, new VehicleDto { DateTime = DateTime.Now.AddMinutes(-1) }.State);
        Assert.Equal(1, new VehicleDto { DateTime = DateTime.Now.AddMinutes(-6) }.State);
        Assert.Equal(1, new VehicleDto().State);
    }

    [Fact]
    public void Trip_history_shows_cancellation_and_messages()
    {
        var history = new VehicleTripHistoryDto
        {
            TripCanceled = [new TripCanceledDto { Canceled = 0 }, new TripCanceledDto { Canceled = 1 }],
            TripMessages = [new TripMessageDto { Message = "Detour" }, new TripMessageDto { Message = "Delay" }],
        };

        // One entry with Canceled 1 suffices beside a 0; messages are joined with a semicolon and
        // space.
        Assert.True(history.IsTripCanceled);
        Assert.Equal("Detour; Delay", history.TripMessagesFormatted);
        Assert.False(new VehicleTripHistoryDto { TripCanceled = [new TripCanceledDto()] }.IsTripCanceled);
    }
}
