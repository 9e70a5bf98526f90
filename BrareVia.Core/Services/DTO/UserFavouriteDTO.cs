/*
 * Holds one of a user's favourite stations, with its name, its address, and the customer and
 * payment flags used for that station.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class UserFavouriteDTO
    {
        [JsonProperty(PropertyName = "id")]
        public long Id { get; set; }

        [JsonProperty(PropertyName = "stationId")]
        public int StationId { get; set; }

        /// <summary>
        /// The JSON name is capitalised "Name", unlike the lower-case names around it.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        /// <summary>
        /// Same "customer" JSON name as StationDTO.IsCustomer.
        /// </summary>
        [JsonProperty(PropertyName = "customer")]
        public bool IsCustomer { get; set; }

        /// <summary>
        /// The JSON name is all lower case, "ubipay", while StationDTO uses "vallaraPay".
        /// </summary>
        [JsonProperty(PropertyName = "ubipay")]
        public bool IsVallaraPay { get; set; }
    }
}
