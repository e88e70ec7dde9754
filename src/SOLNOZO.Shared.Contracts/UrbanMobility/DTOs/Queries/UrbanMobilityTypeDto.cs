/*
 * Describes an urban mobility type offered by an agency: its capacity, validity span, municipality
 * and optional detail, map data and price list. The three nested classes take primary-constructor
 * parameters that seed their properties. Each also has a parameterless constructor, so an empty
 * instance can be built.
 */
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.Common.Interfaces;
using SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;

namespace SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Queries;

public class UrbanMobilityTypeDto : IApiServiceEntity<Guid>, IProjectionEntity
{
    public Guid Id { get; set; }
    public int MobilityTypeId { get; set; }

    public int AgencyNumber { get; set; }
    /// <summary>
    /// Gives the agency name a checkbox-list filter in the grid.
    /// </summary>
    [GridColumnFilter(FilterType.CheckBoxList)]
    public string AgencyName { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public bool Disabled { get; set; }
    public int Capacity { get; set; }
    public int AvailableCapacity { get; set; }
    public DateTimeOffset ValidFrom { get; set; }
    public DateTimeOffset ValidTo { get; set; }
    public string? MunicipalityName { get; set; }
    public int MunicipalityId { get; set; }
    public UrbanMobilityDetailDto? UrbanMobilityDetail { get; set; }
    public UrbanMobilityMapDataDto? UrbanMobilityMapData { get; set; }

    /// <summary>
    /// Starts as an empty list, so callers can add prices without a null check.
    /// </summary>
    public List<UrbanMobilityPriceDto> UrbanMobilityPrices { get; set; } = new();
}

public class UrbanMobilityDetailDto(string phone, string web, string address, string externalKey, DateTime changed)
{
    /// <summary>
    /// Passes null into the non-nullable string properties and the default value into Changed, so
    /// those strings stay null until assigned.
    /// </summary>
    public UrbanMobilityDetailDto() : this(null!, null!, null!, null!, default)
    {
    }

    public string Phone { get; set; } = phone;
    public string Web { get; set; } = web;
    public string Address { get; set; } = address;
    public string ExternalKey { get; set; } = externalKey;
    public DateTime Changed { get; set; } = changed;
}

public class UrbanMobilityMapDataDto(decimal? latitude, decimal? longitude, string geoJsonArea)
{
    /// <summary>
    /// Latitude and longitude start null, and GeoJsonArea is null despite its non-nullable type.
    /// </summary>
    public UrbanMobilityMapDataDto() : this(null, null, null!)
    {
    }

    public decimal? Latitude { get; set; } = latitude;
    public decimal? Longitude { get; set; } = longitude;
    public string GeoJsonArea { get; set; } = geoJsonArea;
}

public class UrbanMobilityPriceDto(string unit, decimal amountEur) : IPriceDto
{
    /// <summary>
    /// An empty price has an empty unit and an amount of zero.
    /// </summary>
    public UrbanMobilityPriceDto() : this(string.Empty, default)
    {
    }

    public string Unit { get; set; } = unit;
    public decimal AmountEur { get; set; } = amountEur;
}
