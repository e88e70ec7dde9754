/*
 * One route point given as decimal latitude and longitude.
 */
namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class StopShapePointDto
    {
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
