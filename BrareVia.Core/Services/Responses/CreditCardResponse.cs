/*
 * Stored card details: the number, the expiry month and year as strings, a hasCard flag and the
 * card account id.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class CreditCardResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "number")]
        public string CardNum { get; set; }

        [JsonProperty(PropertyName = "expiryMonth")]
        public string ExpMonth { get; set; }

        [JsonProperty(PropertyName = "expiryYear")]
        public string ExpYear { get; set; }

        [JsonProperty(PropertyName = "hasCard")]
        public bool HasCard { get; set; }

        /// <summary>
        /// Held as a long, unlike the int user ids in the login and sign-up replies.
        /// </summary>
        [JsonProperty(PropertyName = "userCardAccountId")]
        public long UserCardAccountId { get; set; }
    }
}
