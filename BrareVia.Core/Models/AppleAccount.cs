/*
 * Holds the account data returned by Apple sign-in. Opt-out serialization means every public
 * property is written to and read from JSON unless it is marked otherwise.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Models
{
    [JsonObject(MemberSerialization.OptOut)]
    public class AppleAccount
    {
        public string Email { get; set; }

        public string IdentityToken { get; set; }

        public string AuthCode { get; set; }

        public string RealUserStatus { get; set; }

        public string UserId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
