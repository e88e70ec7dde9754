/*
 * xUnit tests that pin down how the shared DTOs behave for their consumers: keys read back through
 * IApiServiceEntity, grid filter attributes found by reflection, a JSON round trip with default
 * System.Text.Json options, and Clone on a point of interest. Each test builds its own objects, so
 * the tests share no state.
 */
using System.Reflection;
using System.Text.Json;
using SOLNOZO.Shared.Contracts.Common.DTOs.Global;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Grid.Enums;
using SOLNOZO.Shared.Contracts.Common.Interfaces;
using SOLNOZO.Shared.Contracts.PointsOfInterest.DTOs;
using SOLNOZO.Shared.Contracts.StopRegister.DTOs;
using SOLNOZO.Shared.Contracts.StopRegister.DTOs.Queries;
using SOLNOZO.Shared.Contracts.TimeTable.DTOs;
using SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Global;
using SOLNOZO.Shared.Contracts.UrbanMobility.DTOs.Queries;

namespace SOLNOZO.Shared.Contracts.Tests;

public class ContractsTests
{
    /// <summary>
    /// Each DTO sets only its own key property, then the cast to IApiServiceEntity reads it back as
    /// Id, so a DTO whose Id stops mapping to that key fails here; the generic argument is the key
    /// type, Guid or int.
    /// </summary>
    [Fact]
    public void Api_entities_expose_their_key_as_id()
    {
        var stopRegisterId = Guid.NewGuid();
        var agencyId = Guid.NewGuid();
        var mobilityId = Guid.NewGuid();
        IStopRegisterDto stopRegister = new StopRegisterApiDto { StopRegisterID = stopRegisterId, StopRegisterNumber = 42, Name1 = "Main" };

        Assert.Equal(stopRegisterId, ((IApiServiceEntity<Guid>)stopRegister).Id);
        Assert.Equal(42, stopRegister.StopRegisterNumber);
        Assert.Equal("Main", ((IStopRegisterBaseDto)stopRegister).Name1);
        Assert.Equal(7, ((IApiServiceEntity<int>)new CityTransportDto { CityTransportId = 7 }).Id);
        Assert.Equal(8, ((IApiServiceEntity<int>)new MunicipalityDto { MunicipalityId = 8 }).Id);
        Assert.Equal(agencyId, ((IApiServiceEntity<Guid>)new AgencyDto { AgencyId = agencyId, Name = "DPB" }).Id);
        Assert.Equal(mobilityId, ((IApiServiceEntity<Guid>)new UrbanMobilityTypeDto { Id = mobilityId }).Id);
    }

    [Fact]
    public void Grid_reads_column_filters_off_dto_properties()
    {
        // Properties without GridColumnFilterAttribute yield null and are dropped by the Where.
        var filters = typeof(LineDto).GetProperties()
            .Select(p => (p.Name, Filter: p.GetCustomAttribute<GridColumnFilterAttribute>()))
            .Where(p => p.Filter != null)
            .ToList();

        // The comparison is by sequence, so exactly these two properties must carry the attribute,
        // in this order.
        Assert.Equal(["LineTypeName", "TransportTypeName"], filters.Select(p => p.Name));
        Assert.All(filters, p => Assert.Equal(FilterType.CheckBoxList, p.Filter!.FilterType));
    }

    [Fact]
    public void Urban_mobility_type_round_trips_through_json()
    {
        var mobility = new UrbanMobilityTypeDto
        {
            Id = Guid.NewGuid(),
            Name = "Bike station",
            UrbanMobilityDetail = new UrbanMobilityDetailDto("+421 2 123", "https://bike.example", "Main 1", "B-1", new DateTime(2025, 1, 2)),
            UrbanMobilityMapData = new UrbanMobilityMapDataDto(48.15m, 17.11m, "{}"),
            UrbanMobilityPrices = [new UrbanMobilityPriceDto("hour", 1.5m)],
        };

        // Default serializer options match property names case-sensitively, so every property set
        // above must survive both directions unchanged.
        var copy = JsonSerializer.Deserialize<UrbanMobilityTypeDto>(JsonSerializer.Serialize(mobility))!;
        IPriceDto price = Assert.Single(copy.UrbanMobilityPrices);

        Assert.Equal(mobility.Id, copy.Id);
        Assert.Equal("Bike station", copy.Name);
        Assert.Equal("B-1", copy.UrbanMobilityDetail!.ExternalKey);
        Assert.Equal(new DateTime(2025, 1, 2), copy.UrbanMobilityDetail.Changed);
        // The second decimal passed to the map data constructor comes back as Longitude.
        Assert.Equal(17.11m, copy.UrbanMobilityMapData!.Longitude);
        Assert.Equal("{}", copy.UrbanMobilityMapData.GeoJsonArea);
        Assert.Equal(("hour", 1.5m), (price.Unit, price.AmountEur));
    }

    [Fact]
    public void Poi_clone_is_a_separate_copy_named_after_its_type()
    {
        var poi = new PoiDto { Description = "Park", PoiType = new PoiTypeDto { Name = "Parking" } };

        // Clone returns object, hence the cast; changing the copy must leave the original's
        // Description as it was, and PoiTypeName is read from PoiType.Name, staying null when
        // PoiType is unset.
        var copy = (PoiDto)poi.Clone();
        copy.Description = "Changed";

        Assert.NotSame(poi, copy);
        Assert.Equal("Park", poi.Description);
        Assert.Equal("Parking", copy.PoiTypeName);
        Assert.Null(new PoiDto().PoiTypeName);
    }
}
