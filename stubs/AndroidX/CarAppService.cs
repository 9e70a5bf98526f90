// Stand-in for the AndroidX car app library's service side (androidx.car.app.CarAppService,
// Session, HostInfo, validation.HostValidator), written from the app's calls, with the car's host
// behind it. The car host binds the app's car app service and starts the app on the car's screen:
// the service's validator must accept the host; the service gives a session, the library gives the
// session its car context, the session gives its first screen, and that screen goes onto the
// session's screen manager (created and started). When the host unbinds, the session's screens are
// stopped and destroyed.
using System;
using Android.Content;
using AndroidX.Car.App.Validation;

namespace AndroidX.Car.App
{
    public abstract class CarAppService : Android.App.Service
    {
        /// <summary>The action the car host binds a car app service with.</summary>
        public const string ServiceInterface = "androidx.car.app.CarAppService";

        Session session;

        public abstract HostValidator CreateHostValidator();

        public abstract Session OnCreateSession();

        /// <summary>The bound car host starts the app: a new session shows its first screen.</summary>
        public Session OnAppCreate(HostInfo hostInfo, Intent intent)
        {
            if (!CreateHostValidator().IsValidHost(hostInfo))
                throw new Java.Lang.SecurityException("The app's host validator refuses the car host " + hostInfo.PackageName + ".");
            OnUnbind();
            var created = OnCreateSession();
            created.CarContext = new CarContext();
            created.CarContext.ScreenManager.Push(created.OnCreateScreen(intent));
            return session = created;
        }

        /// <summary>The car host unbinds: the session ends with its screens.</summary>
        public void OnUnbind()
        {
            session?.CarContext.ScreenManager.DestroyAll();
            session = null;
        }
    }

    /// <summary>The app's time on the car's screen; it gives the first screen.</summary>
    public abstract class Session : Java.Lang.Object
    {
        public CarContext CarContext { get; internal set; }

        public abstract Screen OnCreateScreen(Intent intent);
    }

    /// <summary>The car host that binds the app: its package.</summary>
    public sealed class HostInfo
    {
        public HostInfo(string packageName) { PackageName = packageName; }

        public string PackageName { get; }
    }
}

namespace AndroidX.Car.App.Validation
{
    /// <summary>Decides which car hosts may bind the app.</summary>
    public sealed class HostValidator
    {
        readonly Func<HostInfo, bool> allows;

        HostValidator(Func<HostInfo, bool> allows) { this.allows = allows; }

        /// <summary>Lets any host bind.</summary>
        public static HostValidator AllowAllHostsValidator { get; } = new HostValidator(host => true);

        public bool IsValidHost(HostInfo hostInfo) => allows(hostInfo);
    }
}
