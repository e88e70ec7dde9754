/*
 * Success flag plus an error message for route generation.
 */
namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TransferRouteGenerationResultDto
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }
}
