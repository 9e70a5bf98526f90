/*
 * Reply holding one SegmentDTO, read from the segmentData key.
 */
using BrareVia.Core.Services.DTO;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class SegmentResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "segmentData")]
        public SegmentDTO Segment { get; set; }
    }
}
