using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// A card account created at the gateway ("card_accounts"). IsValid and ErrorMessage are set
    /// on the client only.
    /// </summary>
    public class CardAccountsDTO
    {
        [JsonProperty(PropertyName = "id")]
        public string PromisePayId { get; set; }

        [JsonIgnore]
        public bool IsValid { get; set; }

        [JsonIgnore]
        public string ErrorMessage { get; set; }
    }
}
