/*
 * Links a sign to a trip and renders it as an HTML fragment. The fragment is an image when the
 * linked register entry has image bytes, and a text span otherwise.
 */
using System;
using System.Net;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs
{
    public class TripSignDto
    {
        public Guid TripSignId { get; set; }
        public Guid TripId { get; set; }
        public int? SignRegisterID { get; set; }
        public string Symbol { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// The span branch is used when the register id, the register object or its image is
        /// missing or empty. Otherwise the PNG bytes become a base64 data URI, shown 16px high. The
        /// tooltip uses Note, falling back to SignRegister.Note and then to empty. Values are
        /// HTML-encoded, which also encodes the single quotes around attributes.
        /// </summary>
        public string SymbolFormatted
        {
            get 
            {
                if (SignRegisterID == null || 
                    SignRegister == null ||
                    SignRegister.Image == null ||
                    SignRegister.Image.Length == 0)
                    return $"<span title='{WebUtility.HtmlEncode(Note??"")}'>{WebUtility.HtmlEncode(Symbol)}</span>";
                return $"<img src='data:image/png;base64,{Convert.ToBase64String(SignRegister.Image)}' alt='{WebUtility.HtmlEncode(SignRegister.Symbol)}' title='{WebUtility.HtmlEncode((Note ?? SignRegister.Note)??"")}' style='height:16px;' />";
            }
        }


        public SignRegisterDto SignRegister { get; set; }
    }
}
