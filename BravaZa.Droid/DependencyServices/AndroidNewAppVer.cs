/*
 * Asks the Play Core in-app update service whether a newer version of the app can be installed,
 * and runs a caller-supplied callback if one can. IsNewAppVersion builds an update manager for the
 * current activity, requests its update info and attaches a listener, so the check finishes later
 * and asynchronously. The listener runs the callback only when an update is available or already
 * in progress and an immediate update is allowed.
 */
using Android.Gms.Tasks;
using Xamarin.Essentials;
using BrareVia.Core.Services.Dependencies;
using Console = System.Console;

namespace BravaZa.Droid.DependencyServices
{
   
    public class AndroidNewAppVer : IAndroidNewAppVer
    {

        /// <summary>
        /// A new manager is built on every call from Platform.CurrentActivity, so an activity must
        /// be current when the check starts.
        /// </summary>
        Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager GetManager()
        {
            return Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateManagerFactory
                         .Create(Xamarin.Essentials.Platform.CurrentActivity);
        }

        public void IsNewAppVersion(System.Action action)
        {
            // Only a success listener is attached, so a failed query never runs the callback.
            GetManager().AppUpdateInfo
                .AddOnSuccessListener(new AppUpdateSuccessListener(action));
        }

        class AppUpdateSuccessListener : Java.Lang.Object,
          Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener
        {
            readonly System.Action _action;

            public AppUpdateSuccessListener(System.Action action)
            {
                _action = action;
            }
            public void OnSuccess(Java.Lang.Object p0)
            {
                // A result that is not an AppUpdateInfo is ignored without any output.
                if (!(p0 is Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo info))
                    return;

                var availability = info.UpdateAvailability();
                Console.WriteLine("CheckNewVer:" + (availability == Xamarin.Google.Android.Play.Core.AppUpdate.UpdateAvailability.UpdateAvailable).ToString() + ":" + info.PackageName());

                // An update already in progress that the app started also counts, so the callback
                // can fire again for it.
                if(availability == Xamarin.Google.Android.Play.Core.AppUpdate.UpdateAvailability.UpdateAvailable
                    || availability == Xamarin.Google.Android.Play.Core.AppUpdate.UpdateAvailability.DeveloperTriggeredUpdateInProgress)
                {
                    if(info.IsUpdateTypeAllowed(Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateType.Immediate))
                    {
                        _action();
                    } 
                }
            }            
        }
    }
}
