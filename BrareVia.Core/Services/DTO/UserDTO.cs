/*
 * Holds a user's account details, tokens and home car park as they are exchanged with the service.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class UserDTO
    {
        [JsonProperty(PropertyName = "userID")]
        public int UserId { get; set; }

        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "facebookToken")]
        public string FacebookToken { get; set; }

        [JsonProperty(PropertyName = "accountType")]
        public string AccountType { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string UserEmail { get; set; }

        [JsonProperty(PropertyName = "firstname")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastname")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "phoneNo")]
        public string PhoneNum { get; set; }

        /// <summary>
        /// Password has no JsonProperty attribute, so Json.NET uses the default name "Password" and
        /// reads and writes it like the other public properties.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Nullable, so a user without a home car park gets null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkId")]
        public int? HomeCarParkId { get; set; }

        [JsonProperty(PropertyName = "homeCarParkName")]
        public string HomeCarParkName { get; set; }

        /// <summary>
        /// JsonIgnore keeps Activated out of JSON in both directions, so its value changes only
        /// when code sets it.
        /// </summary>
        [JsonIgnore]
        public bool Activated { get; set; }

        [JsonProperty(PropertyName = "emailConfirmed")]
        public bool EmailConfirmed { get; set; }
    }
}
