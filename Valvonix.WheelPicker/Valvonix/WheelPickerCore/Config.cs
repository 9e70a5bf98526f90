/*
 * Process-wide static settings. LicenseValidator's static constructor reads License only once, so
 * it must be set before that runs. Both values stay null until assigned.
 */
using Microsoft.Extensions.Logging;

namespace Valvonix.WheelPickerCore
{
    public static class Config
    {
        private static string _license;

        /// <summary>
        /// Your license
        /// </summary>
        public static string License {
            get => _license;
            set => _license = value;
        }


        private static ILogger _logger;

        public static ILogger NativeLogger
        {
            get => _logger;
            set => _logger= value;
        }
    }
}
