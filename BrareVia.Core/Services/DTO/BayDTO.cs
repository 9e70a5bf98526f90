using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// One bay of a car park segment.
    /// </summary>
    public class BayDetailsDTO
    {
        [JsonProperty(PropertyName = "bayId")]
        public int BayId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Whether one bay is taken.
    /// </summary>
    public class BayStatusDTO
    {
        [JsonProperty(PropertyName = "bayId")]
        public int BayId { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    }
}
