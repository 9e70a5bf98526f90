/*
 * Describes one stored card account of a user: its id, its number and expiry as strings, a flag
 * marking the default card, and the card type as an id and a name.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class UserCardAccountDTO
    {
        [JsonProperty(PropertyName = "userCardAccountId")]
        public long AccountId { get; set; }

        [JsonProperty(PropertyName = "number")]
        public string AccountNum { get; set; }

        [JsonProperty(PropertyName = "expiryDate")]
        public string ExpiryDate { get; set; }

        [JsonProperty(PropertyName = "default")]
        public bool Default { get; set; }

        [JsonProperty(PropertyName = "cardTypeId")]
        public long CardTypeId { get; set; }

        [JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }
    }
}
