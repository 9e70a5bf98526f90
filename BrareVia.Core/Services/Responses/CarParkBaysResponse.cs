/*
 * Layout of one car park by segment, using the same id and name keys as the bay status reply.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class CarParkBaysResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkID { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "segmentDetails")]
        public List<CarParkSegmentDTO> SegmentDetails { get; set; }
    }
}
