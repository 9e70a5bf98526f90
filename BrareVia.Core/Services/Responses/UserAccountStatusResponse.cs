using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    /// <summary>
    /// Account and access reply. AccountType and AccessType are plain strings, not enums, so an
    /// unlisted value from the server still deserializes rather than failing.
    /// </summary>
    public class UserAccountStatusResponse : BaseApiResponse
    {
        /// <summary>
        /// Register account type, including ANONYMOUS, ALPR, KNOWN, and FACEBOOK
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public string AccountType { get; set; }

        /// <summary>
        /// Email confirmed
        /// </summary>
        [JsonProperty(PropertyName = "emailConfirmed")]
        public bool EmailConfirmed { get; set; }

        /// <summary>
        /// ALLOW, DENIED, and ASKFORREGISTRATION
        /// </summary>
        [JsonProperty(PropertyName = "accessStatus")]
        public string AccessType { get; set; }

        /// <summary>
        /// The Home Car Park ID
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkId")]
        public int? HomeCarParkId { get; set; }

        /// <summary>
        /// The Home Car Park Name
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkName")]
        public string HomeCarParkName { get; set; }

        /// <summary>
        /// If has RFID card
        /// </summary>
        [JsonProperty(PropertyName = "hasCard")]
        public bool HasCard { get; set; }

        /// <summary>
        /// If casual access
        /// </summary>
        [JsonProperty(PropertyName = "casualAccess")]
        public bool CasualAccess { get; set; }
    }
}
