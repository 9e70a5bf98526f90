/*
 * Platform contract exposing device metrics, identity strings, status bar coloring, GPS
 * availability and shortcuts into the system settings screens.
 */
using System.Drawing;

namespace BrareVia.Core.Services.Dependencies
{
    public interface IDeviceEnvironment
    {
        float StatusbarHeight { get; }

        int ScreenWidth { get; }

        int ScreenHeight { get; }

        /// <summary>
        /// Takes System.Drawing.Color, so callers pass that type rather than a UI-framework color.
        /// </summary>
        void SetStatusBarColor(Color color);

        int Scale { get; }

        string UUID { get; }

        string DeviceModel { get; }

        string DeviceType { get; }

        string DeviceLanguage { get; }

        string DeviceRegion { get; }

        void OpenSettingsApp(string appBundleId);

        void OpenDeviceLocationServiceSettings();

        bool IsGpsAvailable();
    }
}
