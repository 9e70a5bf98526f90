using Microsoft.Extensions.DependencyInjection;
using BrareVia.Core.Services.Dependencies;

namespace BrareVia.UI.Helpers
{
    public static class DeviceHelper
    {
        /// <summary>
        /// The device's id, as the platform gives it (null without the platform's device service).
        /// </summary>
        public static string UUID => App.Container?.GetService<IDeviceEnvironment>()?.UUID;
    }
}
