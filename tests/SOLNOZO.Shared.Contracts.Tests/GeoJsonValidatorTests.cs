/*
 * Tests that GeoJsonValidator returns true for a Feature whose geometry is a Polygon or
 * MultiPolygon, and false, without throwing, for bare geometry, points, lines, self-crossing or
 * empty rings and non-JSON text.
 */
using SOLNOZO.Shared.Contracts.Common.Validation;

namespace SOLNOZO.Shared.Contracts.Tests;

public class GeoJsonValidatorTests
{
    /// <summary>
    /// A closed ring of five positions whose last point repeats the first.
    /// </summary>
    private const string Square = "[[[17.10,48.14],[17.12,48.14],[17.12,48.16],[17.10,48.16],[17.10,48.14]]]";

    /// <summary>
    /// Doubled braces emit literal braces, so the helper wraps the geometry in a Feature with empty
    /// properties.
    /// </summary>
    private static string Feature(string type, string coordinates) =>
        $"{{\"type\":\"Feature\",\"properties\":{{}},\"geometry\":{{\"type\":\"{type}\",\"coordinates\":{coordinates}}}}}";

    [Theory]
    [InlineData("Polygon", Square)]
    [InlineData("MultiPolygon", "[" + Square + "]")]
    public void Feature_with_a_valid_area_is_valid(string type, string coordinates)
    {
        Assert.True(GeoJsonValidator.Validate(Feature(type, coordinates)));
    }

    [Theory]
    [InlineData("{\"type\":\"Polygon\",\"coordinates\":" + Square + "}")]
    [InlineData("{\"type\":\"Feature\",\"properties\":{},\"geometry\":{\"type\":\"Point\",\"coordinates\":[17.1,48.1]}}")]
    [InlineData("{\"type\":\"Feature\",\"properties\":{},\"geometry\":{\"type\":\"LineString\",\"coordinates\":[[17.1,48.1],[17.2,48.2]]}}")]
    [InlineData("{\"type\":\"Feature\",\"properties\":{},\"geometry\":{\"type\":\"Polygon\",\"coordinates\":[[[0,0],[2,2],[2,0],[0,2],[0,0]]]}}")]
    [InlineData("{\"type\":\"Feature\",\"properties\":{},\"geometry\":{\"type\":\"Polygon\",\"coordinates\":[]}}")]
    [InlineData("not json")]
    public void Anything_but_a_feature_with_a_valid_area_is_invalid(string area)
    {
        Assert.False(GeoJsonValidator.Validate(area));
    }
}
