// Stand-in for the Android-only part of Xamarin.Essentials, written from the app's calls: the
// platform (the app's context and the current activity, as Platform.Init hands them over),
// permissions (checked and requested on the device, Android.StandIn.AndroidDevice) and the colour
// conversion to Android's colour.
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.StandIn;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static Context appContext;

        /// <summary>Init from the application, before any activity: the app's context.</summary>
        public static void Init(Application application)
        {
            appContext = application;
        }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
            appContext ??= activity.ApplicationContext;
        }

        /// <summary>The application's context: the one Init was given, else the running application's.</summary>
        public static Context AppContext => appContext ?? Android.App.Application.Context;

        /// <summary>The activity Init was last given.</summary>
        public static Activity CurrentActivity { get; private set; }
    }

    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
            => new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
            => new TPermission().RequestAsync();

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();
            public abstract Task<PermissionStatus> RequestAsync();
        }

        /// <summary>A permission made of Android permissions; granted when all of them are.</summary>
        public class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => Array.Empty<(string, bool)>();

            public override Task<PermissionStatus> CheckStatusAsync()
                => Task.FromResult(RequiredPermissions.All(p => Platform.AppContext.CheckSelfPermission(p.androidPermission) == Permission.Granted)
                    ? PermissionStatus.Granted : PermissionStatus.Denied);

            /// <summary>Asks the user for the runtime permissions not yet granted, from the current activity.</summary>
            public override async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() == PermissionStatus.Granted)
                    return PermissionStatus.Granted;
                AndroidDevice.RequestPermissions(RequiredPermissions.Where(p => p.isRuntime).Select(p => p.androidPermission));
                return await CheckStatusAsync();
            }
        }
    }

    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToPlatformColor(this System.Drawing.Color color)
            => new Android.Graphics.Color(color.R, color.G, color.B, color.A);
    }
}
