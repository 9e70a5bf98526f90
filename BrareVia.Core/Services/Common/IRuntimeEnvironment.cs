/*
 * Mutable device, app and user details, registered by App as a single shared instance.
 */
namespace BrareVia.Core.Services.Common
{
    /// <summary>
    /// App, device, position and user details that every request carries.
    /// </summary>
    public interface IRuntimeEnvironment
    {
        string AppId { get; set; }
        string AppName { get; set; }
        string PackageName { get; set; }
        string AppVersion { get; set; }
        string AppBuild { get; set; }
        string DeviceModel { get; set; }
        string DeviceManufacturer { get; set; }
        string DeviceName { get; set; }
        string DeviceVersion { get; set; }
        string DevicePlatform { get; set; }
        string DeviceIdiom { get; set; }
        string DeviceType { get; set; }
        double CurrentLatitude { get; set; }
        double CurrentLongitude { get; set; }
        string HomeCountryCode { get; set; }
        /// <summary>
        /// App copies IAppSettings.UserId here at start, then again on every current-user update,
        /// writing 0 when the user becomes null.
        /// </summary>
        int UserId { get; set; }
    }
}
