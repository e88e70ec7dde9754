/*
 * Describes one category of point of interest: its numeric id, name, colour, icon link, enabled
 * flag and optional external key.
 */
namespace SOLNOZO.Shared.Contracts.PointsOfInterest.DTOs
{
    public class PoiTypeDto
    {
        public int PoiTypeId { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public string IconLink { get; set; }
        public bool? Enabled { get; set; }
        public int? ExternalKey { get; set; }
    }
}
