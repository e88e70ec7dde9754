/*
 * Register entry for a sign, with a symbol, optional image bytes, a note and the trip signs that
 * use it.
 */
using System.Collections.Generic;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class SignRegisterDto
    {
        public int SignRegisterID { get; set; }
        public string Symbol { get; set; }
        public byte[] Image { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check.
        /// </summary>
        public ICollection<TripSignDto> TripSigns { get; set; } = new List<TripSignDto>();
    }
}
