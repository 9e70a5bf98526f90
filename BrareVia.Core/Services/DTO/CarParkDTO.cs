using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// A car park the user can access, as in Models.CarPark.
    /// </summary>
    public class CarParkDTO
    {
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }
    }
}
