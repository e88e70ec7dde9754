/*
 * Vehicle record for a grid: agency, number, licence, capacity, engine type and consumption
 * figures, current line and trip, last time and position, and beacon states.
 */
using System.ComponentModel.DataAnnotations.Schema;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.Vehicle.Enums;

namespace SOLNOZO.Shared.Contracts.Vehicle.DTOs;

public class VehicleDto
{
    public Guid VehicleId { get; set; }
    public Guid AgencyId { get; set; }
    public int AgencyNumber { get; set; }
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; } = string.Empty;

    public int Number { get; set; }
    public string? Licence { get; set; }
    public int? Capacity { get; set; }
    public int? EngineType { get; set; }

    [GridColumnFilter(FilterType.CheckBoxList)]
    public string? EngineTypeName { get; set; }

    public float? ConsumptionRef { get; set; }
    public float? ConsumptionCoef { get; set; }

    public int? LineNumber { get; set; }
    public int? TripNumber { get; set; }

    //vznikol kvoli zobrazeniu v grid
    public string? LineTrip => LineNumber.HasValue ? $"{LineNumber}/{TripNumber ?? 0}" : null;

    public DateTime? DateTime { get; set; }
    public DateTime? DateTimeUtc { get; set; }
    public TimeSpan LastCommunication { get; set; }
    /// <summary>
    /// State is recomputed on each read. It is 10 when DateTime lies within five minutes of
    /// System.DateTime.Now, and otherwise 1, including when DateTime is null.
    /// </summary>
    public int State =>  DateTime == null || (System.DateTime.Now - DateTime.Value).TotalMinutes > 5 ? 1 : 10;
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public int? Bearing { get; set; }
    public int? Speed { get; set; }

    public List<BeaconStateDto> Beacons { get; set; } = [];
    public BeaconAlertStatus BeaconAlertStatus { get; set; }
    /// <summary>
    /// Numeric enum value as a string; a status with value 2 gives "2".
    /// </summary>
    public string BeaconAlertStatusString => ((int)BeaconAlertStatus).ToString();
}
