/*
 * Holds one country as a numeric id, a display name and a code, mapped to camelCase JSON keys.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class CountryDTO
    {
        [JsonProperty(PropertyName = "countryId")]
        public int CountryId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }
    }
}
