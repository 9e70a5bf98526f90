/*
 * Does not inherit BaseApiResponse, so only the card_accounts object is read, with no result or
 * message.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class CreateAccountResponse
    {
        [JsonProperty(PropertyName = "card_accounts")]
        public CardAccountsDTO Account { get; set; }
    }
}
