using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// A beacon heard by the device, with its signal strength.
    /// </summary>
    public class NoticeBeaconInfoDTO
    {
        [JsonProperty(PropertyName = "beaconId")]
        public string BeaconID { get; set; }

        [JsonProperty(PropertyName = "rssi")]
        public long RSSI { get; set; }
    }

    /// <summary>
    /// The car park a notice is about.
    /// </summary>
    public class NoticeDetailDTO
    {
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkId { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }
    }

    /// <summary>
    /// Title and body text of one notice.
    /// </summary>
    public class NoticeMessageDTO
    {
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
}
