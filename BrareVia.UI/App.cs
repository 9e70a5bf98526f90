using System;
using System.Linq;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using MonkeyCache;
using Xamarin.Forms;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Booking;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Data;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.Favourite;
using BrareVia.Core.Services.GoogleMap;
using BrareVia.Core.Services.Payment;
using BrareVia.Core.Services.Search;
using BrareVia.Core.Services.Telephone;
using BrareVia.Core.Services.User;
using BrareVia.Core.Services.Vehicle;
using BrareVia.UI.Services;

namespace BrareVia
{
    /// <summary>
    /// The Forms application. Its services live in one container: the core's services, built the
    /// way the app uses them, and the platform's services (the dependency services of the head),
    /// which the head hands over when it creates the app. The platform's services can also be had
    /// through Forms' DependencyService.
    /// </summary>
    public class App : Application
    {
        public static App Instance { get; private set; }

        public static IServiceProvider Container { get; private set; }

        public static IRuntimeEnvironment RuntimeEnvironment => Container.Resolve<IRuntimeEnvironment>();

        /// <summary>
        /// The owner of this build of the app.
        /// </summary>
        public static AppOwner AppOwner { get; set; }

        /// <summary>
        /// Display settings; the defaults until the app is given others.
        /// </summary>
        public UISettings UISettings { get; set; } = new UISettings();

        public bool IsLoggedIn => Container.Resolve<IAppSettings>().IsLoggedIn;

        /// <summary>
        /// Set once the car (Android Auto) has shown a screen that needs the phone's services.
        /// </summary>
        public bool CarConnected { get; set; }

        public bool IsInBackground { get; private set; }
        public bool IsInForeground => !IsInBackground;

        public NotificationProcessor NotificationProcessor { get; }
        public AccessStatusListener AccessStatusListener { get; }

        /// <summary>
        /// Forms must be initialised first. platformServices registers the head's dependency
        /// services (IPersistenceService, IStripeService, ...) in the container.
        /// </summary>
        public App(Action<IServiceCollection> platformServices)
        {
            Instance = this;
            var services = new ServiceCollection();
            platformServices?.Invoke(services);
            var platformTypes = services.Select(s => s.ServiceType).ToList();

            services.AddSingleton<IRuntimeEnvironment, RuntimeEnvironment>();
            services.AddSingleton<IAppSettings, AppSettings>();
            services.AddSingleton<IApiHttpClientHandler, ApiHttpClientHandler>();
            services.AddSingleton(typeof(IApiManager<>), typeof(ApiManager<>));
            services.AddSingleton(typeof(ICustomApiManager<>), typeof(CustomApiManager<>));
            services.AddSingleton<IBarrel>(_ => new Barrel());
            services.AddSingleton<ILogger, AppCenterLogger>();
            services.AddSingleton<IGoogleMapService, GoogleMapService>();
            services.AddSingleton<IFavouriteService, FavouriteService>();
            services.AddSingleton<ISearchService, SearchService>();
            services.AddSingleton<IUserService, UserService>();
            services.AddSingleton<ICustomUserService, CustomUserService>();
            services.AddSingleton<ICarParkService, CarParkService>();
            services.AddSingleton<IPaymentService, PaymentService>();
            services.AddSingleton<IVehicleService, VehicleService>();
            services.AddSingleton<IBookingService, BookingService>();
            services.AddSingleton<IDataService, DataService>();
            services.AddSingleton<ITelephoneInfoService, TelephoneInfoService>();
            Container = services.BuildServiceProvider();

            var register = typeof(DependencyService).GetMethod(nameof(DependencyService.RegisterSingleton));
            foreach (var type in platformTypes)
                register.MakeGenericMethod(type).Invoke(null, new[] { Container.GetService(type) });

            // Requests carry the signed-in user's id.
            var appSettings = Container.Resolve<IAppSettings>();
            RuntimeEnvironment.UserId = appSettings.UserId;
            appSettings.WhenCurrentUserUpdated().Subscribe(user => RuntimeEnvironment.UserId = user?.UserId ?? 0);

            NotificationProcessor = new NotificationProcessor();
            AccessStatusListener = new AccessStatusListener(Container.Resolve<ICarParkService>(), appSettings,
                RuntimeEnvironment, Container.Resolve<ILogger>());
        }

        /// <summary>
        /// Starts beacon detection (the platform's beacon job) unless the beacon SDK already runs.
        /// </summary>
        public void TryStartBeaconService()
        {
            var beaconService = Container.GetService<IBeaconService>();
            if (beaconService == null || beaconService.IsBlueCatsPurring)
                return;
            beaconService.StartBeaconService();
        }

        protected override void OnSleep() => IsInBackground = true;

        protected override void OnResume() => IsInBackground = false;
    }

    /// <summary>
    /// The two ways the app resolves a service from its container.
    /// </summary>
    public static class ContainerExtension
    {
        public static T Resolve<T>(this IServiceProvider container) => container.GetRequiredService<T>();

        public static object Resolve(this IServiceProvider container, Type serviceType) => container.GetRequiredService(serviceType);
    }
}
