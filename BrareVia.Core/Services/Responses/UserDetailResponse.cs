/*
 * User profile: account type, email, first and last name, and phone, plus the home car park's id,
 * name and coordinates and the group zone's name, colour and code.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class UserDetailResponse : BaseApiResponse
    {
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
        /// The home car park id and coordinates are nullable, so a reply without them keeps null
        /// rather than 0 or a 0,0 position.
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkId")]
        public int? HomeCarParkId { get; set; }

        [JsonProperty(PropertyName = "homeCarParkName")]
        public string HomeCarParkName { get; set; }

        [JsonProperty(PropertyName = "homeCarParkLatitude")]
        public double? HomeCarParkLatitude { get; set; }

        [JsonProperty(PropertyName = "homeCarParkLongitude")]
        public double? HomeCarParkLongitude { get; set; }

        [JsonProperty(PropertyName = "groupZoneName")]
        public string GroupZoneName { get; set; }

        /// <summary>
        /// The property is spelled Color while the JSON key uses Colour.
        /// </summary>
        [JsonProperty(PropertyName = "groupZoneColourCode")]
        public string GroupZoneColorCode { get; set; }

        [JsonProperty(PropertyName = "groupZoneCode")]
        public string GroupZoneCode { get; set; }
    }
}
