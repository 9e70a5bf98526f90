/*
 * Carries card entry data as JSON with snake_case keys. Every field is a string, expiry month and
 * year included, so nothing is parsed or checked here.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class CreditCardDTO
    {
        [JsonProperty(PropertyName = "user_id")]
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "number")]
        public string CardNumber { get; set; }

        [JsonProperty(PropertyName = "full_name")]
        public string FullName { get; set; }

        [JsonProperty(PropertyName = "expiry_month")]
        public string ExpiryMonth { get; set; }

        [JsonProperty(PropertyName = "expiry_year")]
        public string ExpiryYear { get; set; }

        [JsonProperty(PropertyName = "cvv")]
        public string CVV { get; set; }

        /// <summary>
        /// UserEmail and UserPhone carry [JsonIgnore], so they are never sent or filled from JSON
        /// and must be set in code.
        /// </summary>
        [JsonIgnore]
        public string UserEmail { get; set; }

        [JsonIgnore]
        public string UserPhone { get; set; }
    }
}
