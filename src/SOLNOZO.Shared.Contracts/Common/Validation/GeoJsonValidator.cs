/*
 * Returns true only for a GeoJSON Feature object whose geometry is a non-empty, valid Polygon or
 * MultiPolygon. Any exception, such as one thrown for null or malformed JSON, is caught and
 * reported as false.
 */
using System.Text.Json.Nodes;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace SOLNOZO.Shared.Contracts.Common.Validation;

public static class GeoJsonValidator
{
    public static bool Validate(string area)
    {
        try{
            var geoJsonReader = new GeoJsonReader();
            // A FeatureCollection or a bare geometry fails here, because only the type "Feature"
            // passes.
            if (JsonNode.Parse(area) is not JsonObject feature ||
                feature["type"]?.ToString() != "Feature")
                return false;

            var geometry = geoJsonReader.Read<Geometry>(feature["geometry"]?.ToJsonString());
            // A missing geometry also ends in false, whether the read throws or returns null.
            return geometry is Polygon or MultiPolygon && !geometry.IsEmpty && geometry.IsValid;
        } catch (Exception) {
            return false;
        }   
    }
}
