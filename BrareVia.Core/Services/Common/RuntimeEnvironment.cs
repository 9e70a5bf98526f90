/*
 * Holds the runtime description of the app and device that RequestDictionary turns into request
 * fields, with settable properties filled in elsewhere. AppId starts with a default value, and a
 * set of flags each compare AppId with one fixed identifier to tell which app variant is running.
 * The default AppId matches none of these identifiers, so every flag is false until AppId is set.
 * Coordinates and UserId are value types and default to 0.
 */
namespace BrareVia.Core.Services.Common
{
    public class RuntimeEnvironment : IRuntimeEnvironment
    {
        //Runtime
        public string AppId { get; set; } = "com.elbeza.app.AppXF";
        public string AppName { get; set; }
        
        public string PackageName { get; set; }
        public string AppVersion { get; set; }
        public string AppBuild { get; set; }



        public string DeviceModel { get; set; }
        public string DeviceManufacturer { get; set; }
        public string DeviceName { get; set; }
        public string DeviceVersion { get; set; }
        public string DevicePlatform { get; set; }
        public string DeviceIdiom { get; set; }
        public string DeviceType { get; set; }

        /// <summary>
        /// Unset coordinates stay 0 and are sent as "0".
        /// </summary>
        public double CurrentLatitude { get; set; }
        public double CurrentLongitude { get; set; }

        public string HomeCountryCode {get; set; }

        public int UserId { get; set; }

        public bool IsElbeZa
        {
            get
            {
                // String == is an ordinal, case-sensitive comparison, so a value that differs only
                // in case does not match.
                return AppId == "com.elbeza.app.App";
            }
        }
        public bool IsWelvovio
        {
            get
            {
                return AppId == "com.elbeza.app.welvovio";
            }
        }
        public bool IsBrabeNo
        {
            get
            {
                return AppId == "com.elbeza.app.care";
            }
        }

        public bool IsBravarex
        {
            get
            {
                return AppId == "com.elbeza.app.bravarex";
            }
        }
        public bool IsEltera
        {
            get
            {
                return AppId == "com.elbeza.app.eltera";
            }
        }

        public bool IsAltatroUni
        {
            get
            {
                return AppId == "com.elbeza.app.curtinuni";
            }
        }

        public bool IsJALSALIX
        {
            get
            {
                return AppId == "com.elbeza.app.jalsalix";
            }
        }

        public bool IsGarmeTo
        {
            get
            {
                return AppId == "com.elbeza.app.garmeto";
            }
        }
    }
}
