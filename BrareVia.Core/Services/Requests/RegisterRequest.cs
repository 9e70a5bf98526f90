/*
 * Carries sign-up details on top of the shared base fields; these properties have no JsonProperty
 * names, so Newtonsoft.Json writes them under their C# names, such as "FirstName".
 */
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    public class RegisterRequest : BaseApiRequest
    {
        public RegisterRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        /// <summary>
        /// Starts at -1 rather than 0 until a caller assigns a car park.
        /// </summary>
        public int HomeCarParkId { get; set; } = -1;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserEmail { get; set; }
        public string PhoneNum { get; set; }
        public string Password { get; set; }
        public string HomeCarParkName { get; set; }
        public string FacebookToken { get; set; }
        public string AppleIdAccessToken { get; set; }

    }
}
