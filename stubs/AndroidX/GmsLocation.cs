// Stand-in for Google Play services location and tasks (com.google.android.gms.location, .tasks),
// written from the app's calls. The fused location provider reports the device's position
// (Android.StandIn.AndroidDevice): the last location is the position last set (null before any),
// and every callback that requested updates gets each newly set position at once, until it is
// removed. Without a location permission the last-location task fails, as the real one does. A task
// calls its listeners on the device's main thread, after the call that adds them has returned.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.StandIn;

namespace Android.Gms.Tasks
{
    public interface IOnSuccessListener
    {
        void OnSuccess(Java.Lang.Object result);
    }

    public interface IOnFailureListener
    {
        void OnFailure(Java.Lang.Exception e);
    }

    /// <summary>A task that has completed, with a result or an exception; a listener added to it
    /// is called once the adding call has returned.</summary>
    public class Task : Java.Lang.Object
    {
        internal Task(Java.Lang.Object result, Java.Lang.Exception exception)
        {
            Result = result;
            Exception = exception;
        }

        public Java.Lang.Object Result { get; }
        public Java.Lang.Exception Exception { get; }
        public bool IsSuccessful => Exception == null;

        public Task AddOnSuccessListener(IOnSuccessListener listener)
        {
            if (IsSuccessful)
                AndroidDevice.PostToMainThread(() => listener.OnSuccess(Result));
            return this;
        }

        public Task AddOnFailureListener(IOnFailureListener listener)
        {
            if (!IsSuccessful)
                AndroidDevice.PostToMainThread(() => listener.OnFailure(Exception));
            return this;
        }
    }
}

namespace Android.Gms.Location
{
    using Task = Android.Gms.Tasks.Task;
    using Location = Android.Locations.Location;

    public static class LocationServices
    {
        public static FusedLocationProviderClient GetFusedLocationProviderClient(Context context) => new FusedLocationProviderClient(context);
    }

    public sealed class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        LocationRequest() { }

        public static LocationRequest Create() => new LocationRequest();

        /// <summary>The device reports each position as it is set, whatever the priority and interval.</summary>
        public LocationRequest SetPriority(int priority) => this;

        public LocationRequest SetInterval(long millis) => this;
    }

    public sealed class LocationResult : Java.Lang.Object
    {
        internal LocationResult(IList<Location> locations) { Locations = locations; }

        public IList<Location> Locations { get; }
    }

    public abstract class LocationCallback : Java.Lang.Object
    {
        public virtual void OnLocationResult(LocationResult result) { }
    }

    public sealed class FusedLocationProviderClient : Java.Lang.Object
    {
        /// <summary>The callbacks getting updates, for the whole device.</summary>
        static readonly List<LocationCallback> callbacks = new List<LocationCallback>();
        readonly Context context;

        static FusedLocationProviderClient()
        {
            AndroidDevice.PositionChanged += location =>
            {
                LocationCallback[] current;
                lock (callbacks)
                    current = callbacks.ToArray();
                foreach (var callback in current)
                    callback.OnLocationResult(new LocationResult(new List<Location> { location }));
            };
        }

        internal FusedLocationProviderClient(Context context) { this.context = context; }

        bool Permitted => AndroidDevice.IsGranted("android.permission.ACCESS_FINE_LOCATION") || AndroidDevice.IsGranted("android.permission.ACCESS_COARSE_LOCATION");

        public Task LastLocation => Permitted
            ? new Task(AndroidDevice.Position, null)
            : new Task(null, new Java.Lang.SecurityException("The app holds no location permission (fine or coarse), so it gets no last location."));

        public Task RequestLocationUpdates(LocationRequest request, LocationCallback callback, Looper looper)
        {
            lock (callbacks)
                if (!callbacks.Contains(callback))
                    callbacks.Add(callback);
            return new Task(null, null);
        }

        public Task RemoveLocationUpdates(LocationCallback callback)
        {
            lock (callbacks)
                callbacks.Remove(callback);
            return new Task(null, null);
        }
    }
}
