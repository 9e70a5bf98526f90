/*
 * User is never read from JSON and stays null until code assigns it.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class RegisterResponse : BaseApiResponse
    {
        [JsonIgnore]
        public UserDTO User { get; set; }
    }
}
