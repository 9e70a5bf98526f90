using System;
using Android.App;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Platform.Android;
using BrareVia;
using BrareVia.Core.Services.Dependencies;
using BravaZa.Droid.DependencyServices;

namespace BravaZa.Droid
{
    /// <summary>
    /// The app's process. Android Auto can start the car app service without the activity, and the
    /// car screens need Essentials, Forms and the App with its container, so they are set up here,
    /// once, when the process starts.
    /// </summary>
    [Application(Name = "com.elbeza.app.jalsalix.MainApplication")]
    public class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Xamarin.Essentials.Platform.Init(this);
            Forms.Init(this, null);
            // Each beacon notice the app sends is posted as a notification on the phone.
            new App(AddPlatformServices).NotificationProcessor.Notifications.Subscribe(notice =>
                ((NotificationManager)GetSystemService(NotificationService)).Notify(1, new Notification.Builder(this)
                    .SetContentTitle(notice.Title).SetContentText(notice.Message).SetSmallIcon(Resource.Drawable.icon).Build()));
        }

        /// <summary>
        /// The head's dependency services, each for its interface.
        /// </summary>
        public static void AddPlatformServices(IServiceCollection services)
        {
            services.AddSingleton<IStripeService, StripeService>()
                .AddSingleton<IPersistenceService, PersistenceService>()
                .AddSingleton<IAndroidNewAppVer, AndroidNewAppVer>()
                .AddSingleton<ILocalize, Localize>()
                .AddSingleton<IBeaconService, BeaconService>()
                .AddSingleton<IBluetoothService, BluetoothService>()
                .AddSingleton<IDeviceEnvironment, DeviceEnvironment>()
                .AddSingleton<IAndroidWindowService, AndroidWindowService>();
        }
    }
}
