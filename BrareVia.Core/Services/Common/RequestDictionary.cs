/*
 * Builds the set of app, device, location and user fields sent with requests, taken from an
 * IRuntimeEnvironment. Each string field that is null becomes an empty string, so every key is
 * present with a non-null value. With a null environment the dictionary stays empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Common
{
    public class RequestDictionary : Dictionary<String, String>
    {
        public RequestDictionary(IRuntimeEnvironment runtimeEnvironment)
        {
            if (runtimeEnvironment != null)
            {
                // Add throws on duplicate keys, but each key appears only once in this fresh
                // dictionary.
                Add("appId", runtimeEnvironment.AppId ?? string.Empty);
                Add("appName", runtimeEnvironment.AppName ?? string.Empty);
                Add("appPackageName", runtimeEnvironment.PackageName ?? string.Empty);
                Add("clientSecret", "YOUR_CLIENT_SECRET");
                Add("appVersion", runtimeEnvironment.AppVersion ?? string.Empty);
                Add("appBuild", runtimeEnvironment.AppBuild ?? string.Empty);
                Add("deviceModel", runtimeEnvironment.DeviceModel ?? string.Empty);
                Add("deviceManufacturer", runtimeEnvironment.DeviceManufacturer ?? string.Empty);
                Add("deviceName", runtimeEnvironment.DeviceName ?? string.Empty);
                Add("deviceVersion", runtimeEnvironment.DeviceVersion ?? string.Empty);
                Add("devicePlatform", runtimeEnvironment.DevicePlatform ?? string.Empty);
                Add("deviceIdiom", runtimeEnvironment.DeviceIdiom ?? string.Empty);
                Add("deviceType", runtimeEnvironment.DeviceType ?? string.Empty);
                // Coordinates use the invariant culture, so 51.5 is always sent as "51.5".
                Add("currentLatitude", Convert.ToString(runtimeEnvironment.CurrentLatitude, CultureInfo.InvariantCulture));
                Add("currentLongitude", Convert.ToString(runtimeEnvironment.CurrentLongitude, CultureInfo.InvariantCulture));
                // The unset default of 0 is sent as "0".
                Add("userID", runtimeEnvironment.UserId.ToString());
            }
        }
    }
}
