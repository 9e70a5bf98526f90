// Stand-in for Android's Mono.Android: the device the app runs on, as the host or a test sets it:
// its position (what the location services report; each new position is pushed to them at once),
// the permissions its user has granted and whether the user allows those the app asks for, its
// screen, its ANDROID_ID, the activities started on it, and its main thread's queue (what is posted
// there runs when the host turns that thread's loop, after the code that posted it has returned).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Locations;
using Android.Util;

namespace Android.StandIn
{
	public static class AndroidDevice
	{
		static readonly object gate = new object ();
		static readonly HashSet<string> granted = new HashSet<string> ();
		static readonly List<Intent> started = new List<Intent> ();
		static Location position;
		static readonly ConcurrentQueue<Action> mainThread = new ConcurrentQueue<Action> ();

		/// <summary>Raised with each position set, on the setter's thread.</summary>
		public static event Action<Location> PositionChanged;

		/// <summary>The device's last known position (null before any is set).</summary>
		public static Location Position {
			get { lock (gate) return position; }
		}

		public static void SetPosition (double latitude, double longitude)
		{
			var location = new Location (LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude };
			lock (gate) position = location;
			PositionChanged?.Invoke (location);
		}

		public static void PostToMainThread (Action action) => mainThread.Enqueue (action);

		/// <summary>Runs what was posted to the main thread, and what that posts in turn; false when nothing was waiting.</summary>
		public static bool RunMainThread ()
		{
			var ran = false;
			for (; mainThread.TryDequeue (out var action); ran = true)
				action ();
			return ran;
		}

		/// <summary>Whether the location service (GPS) is switched on.</summary>
		public static bool GpsEnabled { get; set; } = true;

		public static void Grant (params string [] permissions)
		{
			lock (gate) granted.UnionWith (permissions);
		}

		public static void Revoke (params string [] permissions)
		{
			lock (gate) granted.ExceptWith (permissions);
		}

		public static bool IsGranted (string permission)
		{
			lock (gate) return granted.Contains (permission);
		}

		/// <summary>How the user answers a permission request: allow (the default) or deny.</summary>
		public static bool UserAllowsPermissions { get; set; } = true;

		/// <summary>Asks the user for the permissions; true when all are granted afterwards.</summary>
		public static bool RequestPermissions (IEnumerable<string> permissions)
		{
			if (UserAllowsPermissions)
				Grant (permissions.ToArray ());
			return permissions.All (IsGranted);
		}

		/// <summary>The screen.</summary>
		public static DisplayMetrics Display { get; } = new DisplayMetrics {
			WidthPixels = 1080, HeightPixels = 2340, Density = 2.75f, ScaledDensity = 2.75f,
		};

		/// <summary>The 64-bit id the device picked at its first start, as 16 hex digits.</summary>
		public static string AndroidId { get; } = ((ulong) new Random ().NextInt64 ()).ToString ("x16");

		internal static void Start (Intent intent)
		{
			lock (gate) started.Add (intent);
		}

		/// <summary>The activities started on the device, oldest first.</summary>
		public static IReadOnlyList<Intent> StartedActivities {
			get { lock (gate) return started.ToArray (); }
		}
	}
}
