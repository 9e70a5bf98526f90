/*
 * Cost reply for a single zone id, with its amounts as a list of ZoneAmountDTO.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class PayCostResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "zoneId")]
        public long ZoneId { get; set; }

        [JsonProperty(PropertyName = "amounts")]
        public List<ZoneAmountDTO> Amounts { get; set; }
    }
}
