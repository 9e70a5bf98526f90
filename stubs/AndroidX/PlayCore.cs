// Stand-in for Google Play Core's in-app updates (com.google.android.play.core.appupdate), written
// from the app's calls. The store holds no version of any app until a test's own call puts one there
// (PlayStore.Publish); an update is available, and may be installed at once, when the store's version
// code of the app is above the installed one (the manifest's versionCode).
using System.Collections.Concurrent;
using Android.App;
using Android.StandIn;

namespace Xamarin.Google.Android.Play.Core.Tasks
{
    public interface IOnSuccessListener
    {
        void OnSuccess(Java.Lang.Object result);
    }

    /// <summary>A completed task: a success listener added to it is called at once.</summary>
    public class Task : Java.Lang.Object
    {
        readonly Java.Lang.Object result;

        internal Task(Java.Lang.Object result) { this.result = result; }

        public Task AddOnSuccessListener(IOnSuccessListener listener)
        {
            listener.OnSuccess(result);
            return this;
        }
    }
}

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
    public static class UpdateAvailability
    {
        public const int UpdateNotAvailable = 1, UpdateAvailable = 2, DeveloperTriggeredUpdateInProgress = 3;
    }

    public static class AppUpdateType
    {
        public const int Immediate = 1;
    }

    /// <summary>The store: the version code on it for each package.</summary>
    public static class PlayStore
    {
        static readonly ConcurrentDictionary<string, int> versions = new ConcurrentDictionary<string, int>();

        public static void Publish(string packageName, int versionCode) => versions[packageName] = versionCode;

        internal static bool HasNewer(string packageName) => versions.TryGetValue(packageName, out var code) && code > AppPackage.VersionCode;
    }

    public class AppUpdateInfo : Java.Lang.Object
    {
        readonly string packageName;
        readonly bool available;

        internal AppUpdateInfo(string packageName)
        {
            this.packageName = packageName;
            available = PlayStore.HasNewer(packageName);
        }

        public string PackageName() => packageName;
        public int UpdateAvailability() => available ? AppUpdate.UpdateAvailability.UpdateAvailable : AppUpdate.UpdateAvailability.UpdateNotAvailable;
        /// <summary>An update, when there is one, may be installed at once.</summary>
        public bool IsUpdateTypeAllowed(int appUpdateType) => available;
    }

    public interface IAppUpdateManager
    {
        Tasks.Task AppUpdateInfo { get; }
    }

    public static class AppUpdateManagerFactory
    {
        public static IAppUpdateManager Create(Activity activity) => new Manager(activity.PackageName);

        sealed class Manager : IAppUpdateManager
        {
            readonly string packageName;

            internal Manager(string packageName) { this.packageName = packageName; }

            public Tasks.Task AppUpdateInfo => new Tasks.Task(new AppUpdateInfo(packageName));
        }
    }
}
