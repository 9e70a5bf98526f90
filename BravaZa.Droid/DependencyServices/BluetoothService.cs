/*
 * Checks for and requests the Android Bluetooth scan and connect runtime permissions through
 * Xamarin.Essentials, and reports only whether they were granted. Both methods use
 * BluetoothConnectPermission, which lists the two permissions. Any status other than Granted, such
 * as Denied or Unknown, gives false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android;
using BrareVia.Core.Services.Dependencies;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace BravaZa.Droid.DependencyServices
{
    public class BluetoothService : IBluetoothService
    {
        public async Task<bool> CheckBluetoothConnectStatusAsync()
        {
            var status = await Permissions.CheckStatusAsync<BluetoothConnectPermission>();            

            if (status != PermissionStatus.Granted)
                return false;

            return true;
        }
        public async Task<bool> RequestBluetoothConnectStatusAsync()
        {
            // Unlike the check, this call can show the system permission prompt.
            var status = await Permissions.RequestAsync<BluetoothConnectPermission>();
            if (status != PermissionStatus.Granted)
                return false;

            return true;
        }
    }

    internal class BluetoothConnectPermission : BasePlatformPermission
    {
        /// <summary>
        /// Both entries are flagged as runtime permissions, so Essentials checks and requests them
        /// at run time rather than only relying on the manifest.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                List<(string, bool)> results = new List<(string, bool)>();

                results.Add(("android.permission.BLUETOOTH_SCAN", true));
                results.Add(("android.permission.BLUETOOTH_CONNECT", true));
                
                return results.ToArray();
            }
        }
    }
}
