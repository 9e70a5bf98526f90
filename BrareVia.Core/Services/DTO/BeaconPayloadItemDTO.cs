/*
 * Holds one beacon's id and signal strength, mapped to the JSON keys beaconId and rssi, and can
 * copy itself.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// One beacon reading of a beacon payload.
    /// </summary>
    public class BeaconPayloadItemDTO
    {
        [JsonProperty(PropertyName = "beaconId")]
        public string BeaconID { get; set; }

        [JsonProperty(PropertyName = "rssi")]
        public long RSSI { get; set; }

        public BeaconPayloadItemDTO DeepCopy()
        {
            // A memberwise copy is enough here, since the only fields are a string and a long.
            return (BeaconPayloadItemDTO)MemberwiseClone();
        }
    }
}
