/*
 * Reply listing geofences as GeoFenceDTO items, read from the details key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class GeoFenceResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "details")]
        public List<GeoFenceDTO> GeoFences { get; set; }
    }
}
