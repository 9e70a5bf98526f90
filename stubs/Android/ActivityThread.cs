// Stand-in for Android's Mono.Android: the part of the OS that moves an activity through its
// lifecycle (what a host calls, as Android's ActivityThread does): launched, it is created,
// started and resumed; sent to the background, paused and stopped; brought back, started and
// resumed.
using Android.App;
using Android.OS;

namespace Android.StandIn
{
	public static class ActivityThread
	{
		public static T Launch<T> (T activity, Bundle savedInstanceState = null) where T : Activity
		{
			activity.PerformCreate (savedInstanceState);
			activity.PerformStart ();
			activity.PerformResume ();
			return activity;
		}

		public static void ToBackground (Activity activity)
		{
			activity.PerformPause ();
			activity.PerformStop ();
		}

		public static void ToForeground (Activity activity)
		{
			activity.PerformStart ();
			activity.PerformResume ();
		}
	}
}
