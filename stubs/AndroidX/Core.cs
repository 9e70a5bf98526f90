// Stand-in for AndroidX Core (androidx.core.content, androidx.core.app), written from the app's
// calls: permission checks and requests, answered by the device (Android.StandIn.AndroidDevice).
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.StandIn;

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        /// <summary>Asks the device's user for the permissions.</summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
            => AndroidDevice.RequestPermissions(permissions);
    }
}
