/*
 * Sign-up reply giving the new user id and an authentication token, using the same keys as
 * LoginResponse.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class CreateUserResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "userID")]
        public int UserId { get; set; }

        [JsonProperty(PropertyName = "authenticationToken")]
        public string Token { get; set; }
    }
}
