/*
 * Login reply with the user id, an authentication token and whether the email address is
 * confirmed, over the shared result fields.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class LoginResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "userID")]
        public int UserId { get; set; }

        [JsonProperty(PropertyName = "authenticationToken")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "emailConfirmed")]
        public bool EmailConfirmed { get; set; }
    }
}
