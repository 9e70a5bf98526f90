/*
 * Reply listing zones found by a payment search, as ZoneDTO items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class PaySearchResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "zones")]
        public List<ZoneDTO> Zones { get; set; }
    }
}
