// Stand-in for Google Play Core's in-app updates (com.google.android.play.core.appupdate), written
// from the app's calls. The store has no newer version of the app: the update info always answers
// "no update available".
using Android.App;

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

    public class AppUpdateInfo : Java.Lang.Object
    {
        readonly string packageName;

        internal AppUpdateInfo(string packageName) { this.packageName = packageName; }

        public string PackageName() => packageName;
        public int UpdateAvailability() => AppUpdate.UpdateAvailability.UpdateNotAvailable;
        /// <summary>No update type is allowed when there is no update.</summary>
        public bool IsUpdateTypeAllowed(int appUpdateType) => false;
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
