/*
 * Reply holding one StationDTO, read from the stationData key.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class StationDetailResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "stationData")]
        public StationDTO Station { get; set; }
    }
}
