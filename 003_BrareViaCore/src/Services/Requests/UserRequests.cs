using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Email sign-in or registration, with the keys UserService sends to /user/login.
    /// </summary>
    public class EmailLoginRequest : BaseApiRequest
    {
        public EmailLoginRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
    }

    /// <summary>
    /// Sign-in with a Facebook or an Apple token.
    /// </summary>
    public class SocialLoginRequest : BaseApiRequest
    {
        public SocialLoginRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        [JsonProperty(PropertyName = "facebookAccessToken")]
        public string FacebookAccessToken { get; set; }

        [JsonProperty(PropertyName = "appleIdAccessToken")]
        public string AppleIdAccessToken { get; set; }
    }

    public class ChangePasswordRequest : BaseApiRequest
    {
        public ChangePasswordRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        [JsonProperty(PropertyName = "currentPassword")]
        public string CurrentPassword { get; set; }

        [JsonProperty(PropertyName = "newPassword")]
        public string NewPassword { get; set; }
    }
}
