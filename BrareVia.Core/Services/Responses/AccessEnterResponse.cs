/*
 * Entry reply: the shared result fields plus the reserved bay as text.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class AccessEnterResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName="reservedBay")]
        public string ReservedBay { get; set; }
    }
}
