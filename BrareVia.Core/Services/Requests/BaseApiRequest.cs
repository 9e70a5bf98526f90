using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Base for all requests. It copies app, device, location and user details from the runtime
    /// environment, so every server call carries them.
    /// </summary>
    public class BaseApiRequest
    {

        /// <summary>
        /// When runtimeEnvironment is null, nothing is copied. Strings stay null, the coordinates
        /// stay 0 and UserId stays 0, and the request is still serialized with those defaults.
        /// </summary>
        public BaseApiRequest(IRuntimeEnvironment runtimeEnvironment)
        {
            // Each field is copied once, at construction. Later changes to the environment, such
            // as a new location, do not reach a request that already exists.
            if (runtimeEnvironment != null)
            {
                AppId = runtimeEnvironment.AppId;
                AppName = runtimeEnvironment.AppName;
                PackageName = runtimeEnvironment.PackageName;
                ClientSecret = "<client-secret>";
                AppVersion = runtimeEnvironment.AppVersion;
                AppBuild = runtimeEnvironment.AppBuild;
                DeviceModel = runtimeEnvironment.DeviceModel;
                DeviceManufacturer = runtimeEnvironment.DeviceManufacturer;
                DeviceName = runtimeEnvironment.DeviceName;
                DeviceVersion = runtimeEnvironment.DeviceVersion;
                DeviceIdiom = runtimeEnvironment.DeviceIdiom;
                DevicePlatform = runtimeEnvironment.DevicePlatform;
                DeviceType = runtimeEnvironment.DeviceType;
                CurrentLatitude = runtimeEnvironment.CurrentLatitude;
                CurrentLongitude = runtimeEnvironment.CurrentLongitude;
                UserId = runtimeEnvironment.UserId;
            }
        }

        #region base fields

        /// <summary>
        /// The provisioned app id
        /// </summary>
        [JsonProperty(PropertyName = "appId")]
        public string AppId { get; set; }

        /// <summary>
        /// The provisioned app name
        /// </summary>
        [JsonProperty(PropertyName = "appName")]
        public string AppName { get; set; }

        /// <summary>
        /// The the Android app package name or iOS app bundle ID
        /// </summary>
        [JsonProperty(PropertyName = "appPackageName")]
        public string PackageName { get; set; }

        /// <summary>
        /// The client secret associated with the app id
        /// </summary>
        [JsonProperty(PropertyName = "clientSecret")]
        public string ClientSecret { get; set; }

        /// <summary>
        /// Current App Version, e.g., "1.2.32"
        /// </summary>
        [JsonProperty(PropertyName = "appVersion")]
        public string AppVersion { get; set; }

        /// <summary>
        /// Current App Build, e.g., "324"
        /// </summary>
        [JsonProperty(PropertyName = "appBuild")]
        public string AppBuild { get; set; }

        /// <summary>
        /// Plaform-dependent string, e.g. "iphone10,6", ""32+1:4b""
        /// </summary>
        [JsonProperty(PropertyName = "deviceModel")]
        public string DeviceModel { get; set; }

        /// <summary>
        /// Plaform-dependent string, e.g "Apple", ""32+1:4b""
        /// </summary>
        [JsonProperty(PropertyName = "deviceManufacturer")]
        public string DeviceManufacturer { get; set; }

        /// <summary>
        /// Plaform-dependent string, e.g. "My iPhoneX", ""32+1:4b""
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        /// Plaform-dependent string, e.g. "14.1.0", ""32+1:4b""
        /// </summary>
        [JsonProperty(PropertyName = "deviceVersion")]
        public string DeviceVersion { get; set; }

        /// <summary>
        /// platform-specific signals: iOS, Android
        /// </summary>
        [JsonProperty(PropertyName = "devicePlatform")]
        public string DevicePlatform { get; set; }

        ///<summary>
        /// UI refined by idiom, e.g.: Phone, Tablet, Desktop, TV, Watch
        /// </summary>
        [JsonProperty(PropertyName = "deviceIdiom")]
        public string DeviceIdiom { get; set; }

        /// <summary>
        /// Plaform-dependent string, e.g., "Apple", ""32+1:4b""
        /// </summary>
        [JsonProperty(PropertyName = "deviceType")]
        public string DeviceType { get; set; }

        /// <summary>
        /// Should be set from 0 in RegisterRequest. current location latitude
        /// </summary>
        [JsonProperty(PropertyName = "currentLatitude")]
        public double CurrentLatitude { get; set; }

        /// <summary>
        /// Should be set from 0 in RegisterRequest. current location longitude
        /// </summary>
        [JsonProperty(PropertyName = "currentLongitude")]
        public double CurrentLongitude { get; set; }

        /// <summary>
        /// UserID
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        public int UserId { get; set; }

        #endregion

    }
}
