/*
 * Sends one validation code, under the JSON key "code", together with the app, device, location
 * and user fields the base constructor fills in.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    public class ValidateRequest : BaseApiRequest
    {
        public ValidateRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        /// <summary>
        /// The validation code
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }
    }
}
