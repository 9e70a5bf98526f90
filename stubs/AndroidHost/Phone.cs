// Part of the host stand-in (stubs/AndroidHost): the phone. It plays Android starting the app as
// its manifest declares it: the settings point at the backend stand-in, the device has the location
// permission and a position in Melbourne near the backend's seeded car parks; the process starts
// with the manifest's application class (OnCreate), then the launcher starts the main activity
// (created, started, resumed). The phone's sign-in page is not in the first commit, so signing in
// goes through the app's own IUserService.LoginAsync, keeping the user in the app's settings as
// that page would.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;
using Android.StandIn;
using BrareVia;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.User;
using BrareViaApi;

namespace AndroidHost
{
    public sealed class Phone
    {
        /// <summary>Flinders Street Station, Melbourne: a few hundred metres from the seeded car parks.</summary>
        public const double StartLatitude = -37.8183, StartLongitude = 144.9671;

        internal static readonly XNamespace Xmlns = "http://schemas.android.com/apk/res/android";

        Phone(Application application, Activity activity)
        {
            Application = application;
            Activity = activity;
        }

        public Application Application { get; }
        public Activity Activity { get; }

        /// <summary>Points the app at the backend, sets up the device and starts the app.</summary>
        public static Phone Start(BackendServer backend)
        {
            Environment.SetEnvironmentVariable("BRAREVIA_BASE_URL", backend.BaseUrl);
            Environment.SetEnvironmentVariable("GOOGLE_MAPS_BASE_URL", backend.GoogleMapsBaseUrl);
            Environment.SetEnvironmentVariable("PROMISEPAY_BASE_URL", backend.PromisePayBaseUrl);
            AndroidDevice.Grant(Android.Manifest.Permission.AccessFineLocation);
            AndroidDevice.SetPosition(StartLatitude, StartLongitude);

            var application = Manifest().Element("application");
            var name = (string)application.Attribute(Xmlns + "name");
            var app = (Application)Activator.CreateInstance(ClassNamed(name), JniStandIn.New(name.Replace('.', '/')).Handle, JniHandleOwnership.TransferLocalRef);
            app.OnCreate();

            var launcher = application.Elements("activity").First(a => Filters(a, "android.intent.action.MAIN", "android.intent.category.LAUNCHER"));
            var activity = ActivityThread.Launch((Activity)Activator.CreateInstance(ClassNamed((string)launcher.Attribute(Xmlns + "name"))));
            return new Phone(app, activity);
        }

        /// <summary>Signs in on the phone; the app keeps the user when the backend accepts.</summary>
        public async Task<LoginResponse> SignInAsync(string email, string password)
        {
            var response = await App.Container.Resolve<IUserService>().LoginAsync(email, password);
            if (response.Result == Status.Success)
                App.Container.Resolve<IAppSettings>().CurrentUser = new UserModel { UserId = response.UserId, Token = response.Token, UserEmail = email };
            return response;
        }

        public void SignOut() => App.Container.Resolve<IAppSettings>().CurrentUser = null;

        internal static XElement Manifest() => XDocument.Load(Path.Combine(AppPackage.Folder, "AndroidManifest.xml")).Root;

        /// <summary>Whether a manifest component answers the action (and category).</summary>
        internal static bool Filters(XElement component, string action, string category = null)
            => component.Elements("intent-filter").Any(f => f.Elements("action").Any(a => (string)a.Attribute(Xmlns + "name") == action)
                && (category == null || f.Elements("category").Any(c => (string)c.Attribute(Xmlns + "name") == category)));

        /// <summary>The app's class the manifest names (by its [Application], [Activity] or [Service] name).</summary>
        internal static Type ClassNamed(string javaName)
            => typeof(BravaZa.Droid.MainApplication).Assembly.GetTypes().Single(t =>
                (t.GetCustomAttribute<ApplicationAttribute>()?.Name ?? t.GetCustomAttribute<ActivityAttribute>()?.Name
                    ?? t.GetCustomAttribute<ServiceAttribute>()?.Name) == javaName);
    }
}
