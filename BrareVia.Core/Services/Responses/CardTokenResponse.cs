/*
 * Card token reply with a live-environment flag, the payment gateway field and a publishable key.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class CardTokenResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "cardToken")]
        public string CardToken { get; set; }

        [JsonProperty(PropertyName = "live")]
        public bool IsLiveEnv { get; set; }

        /// <summary>
        /// Filled from the paymentGatewayID key.
        /// </summary>
        [JsonProperty(PropertyName = "paymentGatewayID")]
        public PaymentGateway PaymentGateway { get; set; }

        [JsonProperty(PropertyName = "publishableKey")]
        public string PublishableKey { get; set; }
    }
}
