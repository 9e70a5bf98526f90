// Stand-in for Android's Mono.Android / the JVM: android.content and android.app as the bindings
// and the app use them, written from the callers. Application.Context is the running app's
// context: the app's own application class once created, else a Java object of
// android/app/Application in the stand-in JVM. Application and Service have the OnCreate Android
// calls, and the manifest attributes (Application, Activity, Service, IntentFilter) name the app's
// classes as its manifest does. A context answers from
// the device (AndroidDevice.cs) and from the app's own files (its manifest and Resources, read by
// AppPackage.cs); shared preferences are kept in memory for the life of the process; the job
// scheduler runs the job it is given once its minimum latency has passed; the notification manager
// keeps the notifications posted. A view's styled attributes are the values its attribute set holds
// (no themes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.StandIn;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string AudioService = "audio";
		public const string JobSchedulerService = "jobscheduler";
		public const string LocationService = "location";
		public const string NotificationService = "notification";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> {
			[AudioService] = new Android.Media.AudioManager (),
			[JobSchedulerService] = new Android.App.Job.JobScheduler (),
			[LocationService] = new Android.Locations.LocationManager (),
			[NotificationService] = new Android.App.NotificationManager (),
		};

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected Context () { }

		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual Resources Resources => Resources.App;
		public virtual ContentResolver ContentResolver => ContentResolver.Device;
		/// <summary>The package the app's manifest names.</summary>
		public virtual string PackageName => AppPackage.Name;

		/// <summary>A system service by name, or null for one the device lacks.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services)
				return services.TryGetValue (name, out var service) ? service : null;
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		public virtual void StartActivity (Intent intent) => AndroidDevice.Start (intent);

		public virtual Permission CheckSelfPermission (string permission)
			=> AndroidDevice.IsGranted (permission) ? Permission.Granted : Permission.Denied;

		public string GetString (int resId) => Resources.GetString (resId);

		/// <summary>The values a view's attribute set gives the attributes named (a styleable); the
		/// stand-in has no themes, so the default style gives none.</summary>
		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int [] attrs, int defStyleAttr, int defStyleRes)
			=> new Android.Content.Res.TypedArray (attrs, set as LayoutAttributes);
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000 }

	public enum FileCreationMode { Private = 0 }

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent (string action) { Action = action; }

		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }

		public string Action { get; }
		public Android.Net.Uri Data { get; private set; }
		public string Package { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}
	}

	/// <summary>Names an app's class: its package and the class's Java name.</summary>
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context context, Java.Lang.Class cls)
		{
			PackageName = context.PackageName;
			ClassName = cls.Name;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	public sealed class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Device = new ContentResolver ();

		ContentResolver () { }
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		void Apply ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}

	/// <summary>A named preferences file, in memory. A value read as another type than it was
	/// written throws, as Android's ClassCastException does.</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> files = new Dictionary<string, SharedPreferences> ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal static SharedPreferences Open (string name)
		{
			lock (files) {
				if (!files.TryGetValue (name ?? "", out var file))
					files [name ?? ""] = file = new SharedPreferences ();
				return file;
			}
		}

		T Get<T> (string key, T defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var value) ? (T) value : defValue;
		}

		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public ISharedPreferencesEditor Edit () => new Editor (this);
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public long GetLong (string key, long defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);

		/// <summary>Collects changes; Apply writes them at once, removals first.</summary>
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences file;
			readonly Dictionary<string, object> puts = new Dictionary<string, object> ();
			readonly HashSet<string> removals = new HashSet<string> ();

			internal Editor (SharedPreferences file) { this.file = file; }

			ISharedPreferencesEditor Put (string key, object value)
			{
				puts [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);

			public ISharedPreferencesEditor Remove (string key)
			{
				removals.Add (key);
				return this;
			}

			public void Apply ()
			{
				lock (file.values) {
					foreach (var key in removals)
						file.values.Remove (key);
					foreach (var put in puts)
						if (put.Value == null)
							file.values.Remove (put.Key);
						else
							file.values [put.Key] = put.Value;
				}
				puts.Clear ();
				removals.Clear ();
			}
		}
	}
}

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res
{
	/// <summary>The app's resources: its ids (the Resource class aapt made) mapped back to the files
	/// of its Resources folder, plus the device's screen and the framework's dimensions.</summary>
	public sealed class Resources : Java.Lang.Object
	{
		internal static readonly Resources App = new Resources ();

		/// <summary>The framework's dimensions the device answers, in dp, by id.</summary>
		static readonly Dictionary<string, (int id, float dp)> frameworkDimens = new Dictionary<string, (int, float)> {
			["status_bar_height"] = (0x01050000, 24),
		};

		Resources () { }

		public Android.Util.DisplayMetrics DisplayMetrics => AndroidDevice.Display;

		/// <summary>The id of a resource by name and type ("dimen", "string", "drawable"...), 0 when there is none.</summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			if (defPackage == "android")
				return defType == "dimen" && frameworkDimens.TryGetValue (name, out var d) ? d.id : 0;
			return AppPackage.IdOf (defType, name);
		}

		public int GetDimensionPixelSize (int id)
			=> (int) Math.Round (frameworkDimens.Values.First (d => d.id == id).dp * DisplayMetrics.Density);

		public string GetString (int id) => AppPackage.GetString (id);
	}
}

namespace Android.Content.Res
{
	/// <summary>The values of a styleable's attributes, by their index in it; an attribute the view
	/// was not given answers the default.</summary>
	public sealed class TypedArray : Java.Lang.Object
	{
		readonly int [] attrs;
		readonly LayoutAttributes values;

		internal TypedArray (int [] attrs, LayoutAttributes values)
		{
			this.attrs = attrs;
			this.values = values;
		}

		public bool HasValue (int index) => values != null && values.Contains (attrs [index]);

		T Get<T> (int index, T defValue) => HasValue (index) ? (T) values [attrs [index]] : defValue;

		public bool GetBoolean (int index, bool defValue) => Get (index, defValue);
		public int GetInt (int index, int defValue) => Get (index, defValue);
		public float GetDimension (int index, float defValue) => Get (index, defValue);
		public Android.Graphics.Color GetColor (int index, int defValue) => Get (index, new Android.Graphics.Color (defValue));
		public string GetString (int index) => Get<string> (index, null);
		public string [] GetTextArray (int index) => Get<string []> (index, null);

		public void Recycle () { }
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Application context;

		/// <summary>The app's own application class (the manifest's android:name), once created, is
		/// the application's context.</summary>
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			if (GetType () != typeof (Application))
				context = this;
		}

		/// <summary>The application's context.</summary>
		public static Android.Content.Context Context
			=> context ??= new Application (JniStandIn.New ("android/app/Application").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>Called when the app's process starts, before any activity or service is created.</summary>
		public virtual void OnCreate () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected Activity () { }

		public Android.Views.Window Window { get; } = new Android.Views.Window ();

		// The lifecycle, as the OS moves the activity (Android.StandIn.ActivityThread).
		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }

		internal void PerformCreate (Android.OS.Bundle savedInstanceState) => OnCreate (savedInstanceState);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Android.Content.Context
	{
		protected Service () { }

		/// <summary>Called when the service is created, before it is bound or started.</summary>
		public virtual void OnCreate () { }

		/// <summary>Called when the service is no longer used.</summary>
		public virtual void OnDestroy () { }
	}

	/// <summary>Declares a service in the manifest: its Java name and the permission that binds it.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Permission { get; set; }
		public bool Exported { get; set; }
	}

	/// <summary>Declares the app's application class in the manifest.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
	}

	/// <summary>Declares an activity in the manifest; the main launcher is the one the launcher starts.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	/// <summary>Declares the intents (actions and categories) a component answers.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }

		public string [] Actions { get; }
		public string [] Categories { get; set; }
	}

	/// <summary>A notification the app posts: its title, text and small icon (a resource id).</summary>
	public sealed class Notification : Java.Lang.Object
	{
		Notification () { }

		public string Title { get; private set; }
		public string Text { get; private set; }
		internal int SmallIcon { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Android.Content.Context context) { }

			public Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public Builder SetContentText (string text) { notification.Text = text; return this; }
			public Builder SetSmallIcon (int icon) { notification.SmallIcon = icon; return this; }
			public Notification Build () => notification;
		}
	}

	/// <summary>The device's notifications (Context.NotificationService): each one the app posts
	/// is kept, in order; one without a small icon of the app is refused.</summary>
	public sealed class NotificationManager : Java.Lang.Object
	{
		readonly List<Notification> posted = new List<Notification> ();

		internal NotificationManager () { }

		public IReadOnlyList<Notification> Posted { get { lock (posted) return posted.ToArray (); } }

		public void Notify (int id, Notification notification)
		{
			if (AppPackage.FileOf (notification.SmallIcon) == null)
				throw new Java.Lang.IllegalArgumentException ("A notification needs a small icon of the app.");
			lock (posted)
				posted.Add (notification);
		}
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : Java.Lang.Object
	{
		protected ProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App.Job
{
	public enum NetworkType { None = 0, Any = 1 }

	public sealed class JobInfo : Java.Lang.Object
	{
		JobInfo () { }

		public int Id { get; private set; }
		public Android.Content.ComponentName Service { get; private set; }
		public long MinLatencyMillis { get; private set; }
		public long MaxExecutionDelayMillis { get; private set; }
		public NetworkType NetworkType { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly JobInfo info = new JobInfo ();

			public Builder (int jobId, Android.Content.ComponentName jobService)
			{
				info.Id = jobId;
				info.Service = jobService;
			}

			public Builder SetMinimumLatency (long minLatencyMillis)
			{
				info.MinLatencyMillis = minLatencyMillis;
				return this;
			}

			public Builder SetOverrideDeadline (long maxExecutionDelayMillis)
			{
				info.MaxExecutionDelayMillis = maxExecutionDelayMillis;
				return this;
			}

			public Builder SetRequiredNetworkType (NetworkType networkType)
			{
				info.NetworkType = networkType;
				return this;
			}

			public JobInfo Build () => info;
		}
	}

	public sealed class JobParameters : Java.Lang.Object
	{
		internal JobParameters (JobInfo job) { Job = job; }

		internal JobInfo Job { get; }
	}

	/// <summary>Runs each job it is given once its minimum latency has passed (the device has a
	/// network, so any network requirement is met): it creates the service class the job names and
	/// calls its OnStartJob. A job is pending until its service reports it finished; scheduling the
	/// same id again replaces it.</summary>
	public sealed class JobScheduler : Java.Lang.Object
	{
		public const int ResultFailure = 0;
		public const int ResultSuccess = 1;

		readonly Dictionary<int, JobInfo> pending = new Dictionary<int, JobInfo> ();

		internal JobScheduler () { }

		public IList<JobInfo> AllPendingJobs {
			get { lock (pending) return pending.Values.ToList (); }
		}

		public int Schedule (JobInfo job)
		{
			var type = Java.Lang.Class.TypeOf (job.Service.ClassName);
			if (type == null || !typeof (JobService).IsAssignableFrom (type))
				return ResultFailure;
			lock (pending) pending [job.Id] = job;
			Task.Delay (TimeSpan.FromMilliseconds (job.MinLatencyMillis)).ContinueWith (_ => {
				lock (pending)
					if (!pending.TryGetValue (job.Id, out var due) || due != job)
						return;
				var service = (JobService) Activator.CreateInstance (type);
				service.OnStartJob (new JobParameters (job));
			});
			return ResultSuccess;
		}

		internal void Finished (JobInfo job)
		{
			lock (pending)
				if (pending.TryGetValue (job.Id, out var current) && current == job)
					pending.Remove (job.Id);
		}
	}

	public abstract class JobService : Android.App.Service
	{
		public abstract bool OnStartJob (JobParameters @params);
		public abstract bool OnStopJob (JobParameters @params);

		/// <summary>Tells the scheduler the job is done (the stand-in reschedules nothing).</summary>
		public void JobFinished (JobParameters @params, bool wantsReschedule)
			=> ((JobScheduler) GetSystemService (JobSchedulerService)).Finished (@params.Job);
	}
}
