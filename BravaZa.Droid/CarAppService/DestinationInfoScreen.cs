/*
 * Shows the chosen car park with a Navigate button and watches the device location to detect
 * arrival. On lifecycle create it checks permissions, shows a long alert, asks for the last known
 * location and requests high-accuracy updates every second. The last-location success handler and
 * DestLocationCallback both run the same arrival check against selectedStation. They share the
 * arrived flag, so the first fix within 0.05 km pushes one EntryScreen, after popping any alert
 * screen that sits on top. Navigate starts Google Maps through the car context, and on destroy the
 * location updates are removed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Provider;
using Android.Locations;
using Android.OS;
using Android.Widget;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using Xamarin.Forms;
using Action = AndroidX.Car.App.Model.Action;
using Android.Gms.Location;
using AndroidX.Lifecycle;
using Android.Gms.Tasks;
using Android.Graphics;
using BrareVia.Core.Services;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;
using Android.Runtime;
using Java.Interop;
using System.Reactive.Linq;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Acts as the lifecycle observer, the last-location task listener and a click listener for
    /// itself.
    /// </summary>
    public class DestinationInfoScreen : Screen, IOnClickListener, ILifecycleObserver, IOnSuccessListener, IOnFailureListener
    {
        /// <summary>
        /// Public so the nested DestLocationCallback can write each new fix here. It stays null
        /// until a non-null location arrives.
        /// </summary>
        public Location currentLocation;

        private List<StationDTO> stations;
        private DestLocationCallback locationCallback;
        private Geocoder geocoder;
        private IAppSettings _appSettings;
        private IDisposable _loginStatusSubscription;
        /// <summary>
        /// Supplies both the template text and the target coordinates for every distance check.
        /// </summary>
        public StationDTO selectedStation;
        /// <summary>
        /// Set once on arrival and never cleared here, so later fixes inside 50 metres push no
        /// second EntryScreen.
        /// </summary>
        private bool arrived;

        public DestinationInfoScreen(CarContext carContext, StationDTO _address) : base(carContext)
        {
            Marker = "DestinationInfoScreen";
            selectedStation = _address;
            // Registering as observer makes the [Export] methods below run on this screen's
            // lifecycle events.
            Lifecycle.AddObserver(this);
            locationCallback = new DestLocationCallback(this);
            geocoder = new Geocoder(carContext);
        }

        [Lifecycle.Event.OnCreate]
        [Export]
        private void OnCreate()
		{
            // Without permission it returns before any location request, so arrival can never be
            // detected. OnDestroy runs the same check before removing updates.
            if (!CarUtil.CheckRequiredPermissions(CarContext))
            {
                CarUtil.ShowAlert(CarContext, "This app requires Location permission", null);
                return;
            }
            CarUtil.ShowLongAlert(CarContext, "Please open Google Map or your favourite navigation app\nif you have not done so then click Navigate.", null);

            FusedLocationProviderClient locationProviderClient = LocationServices.GetFusedLocationProviderClient(CarContext);
            // The task's success result is the last known Location, which can be null. OnSuccess
            // handles null by skipping the arrival check.
            locationProviderClient.LastLocation.AddOnSuccessListener(this);
            locationProviderClient.LastLocation.AddOnFailureListener(this);

            LocationRequest locationRequest = LocationRequest.Create();
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            // Asks for an update every 1000 ms, so arrival is usually noticed within about a
            // second of crossing the 50 m radius.
            locationRequest.SetInterval(1000);

            // The callback created here replaces the one from the constructor, and OnDestroy
            // removes this stored instance.
            locationCallback = new DestLocationCallback(this);
            locationProviderClient.RequestLocationUpdates(locationRequest, locationCallback, null);
        }

        [Lifecycle.Event.OnStart]
        [Export]
        private void OnStart()
        {
            Console.WriteLine("Dest In Lifecycle Observer OnStart");
        }

        [Lifecycle.Event.OnStop]
        [Export]
        private void OnStop()
        {
            Console.WriteLine("Dest In Lifecycle Observer OnStop");
        }

        [Lifecycle.Event.OnDestroy]
        [Export]
        private void OnDestroy()
        {
            if (CarUtil.CheckRequiredPermissions(CarContext))
            {
                FusedLocationProviderClient locationProviderClient = LocationServices.GetFusedLocationProviderClient(CarContext);
                // The callback passed here must be the same object that was registered, which is
                // why it is kept in a field.
                locationProviderClient.RemoveLocationUpdates(locationCallback); ;
            }
        }

        public override ITemplate OnGetTemplate()
        {
            if(currentLocation != null)
                CarUtil.GetDistanceFromLatLonInKm(currentLocation.Latitude, currentLocation.Longitude, selectedStation.Latitude, selectedStation.Longitude);

            // The body reads "Navigate to" plus the name, then the street address and suburb on a
            // second line.
            MessageTemplate.Builder builder = new MessageTemplate.Builder("Navigate to " + selectedStation.Name +"\n"
                 + selectedStation.Address + " " + selectedStation.Suburb);
            builder.SetTitle("Car Park Detail").SetIcon(CarIcon.AppIcon);
            builder.SetHeaderAction(Action.Back);
            Action.Builder navigateBuilder = new Action.Builder();
            navigateBuilder.SetBackgroundColor(CarColor.Green).SetTitle("Navigate");
            // The listener holds its own reference to the station, taken at the moment the
            // template is built.
            navigateBuilder.SetOnClickListener(new NavigateListener(this, selectedStation));
            builder.AddAction(navigateBuilder.Build());

            return builder.Build();
        }

        /// <summary>
        /// OnSuccess is the handler for the one-off last-location request. It runs the same arrival
        /// check as DestLocationCallback, then redraws.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            ScreenManager sc = CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            currentLocation = (Location)result;
            if (currentLocation != null && selectedStation != null)
            {
                // For example, a distance of 0.03 km (30 m) is below 0.05 and counts as arrival,
                // while 0.06 km does not.
                double distance = CarUtil.GetDistanceFromLatLonInKm(currentLocation.Latitude, currentLocation.Longitude, selectedStation.Latitude,selectedStation.Longitude);
                if (distance < 0.05 && !arrived) // open park scree when reach the park 
                {
                    arrived = true;
                    // if last Screen is Alert Screen we need to pop to this screen first
                    if (sc.Top.Marker == "AlertScreen" || sc.Top.Marker == "AlertLongScreen")
                    {
                        // PopTo removes screens down to the one marked "DestinationInfoScreen", so
                        // the EntryScreen lands directly above this screen and not above an alert.
                        sc.PopTo("DestinationInfoScreen");
                    }
                    // The push is posted to the main thread through Xamarin.Forms.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        sc.Push(new EntryScreen(CarContext,selectedStation));
                    });
                }
            }
            // Invalidate asks the host for a fresh template, and it runs on every result, arrival
            // or not.
            Invalidate();
        }
        public void OnFailure(Java.Lang.Exception e)
        {
        }

        public void OnClick()
        {
            // Only shows a short toast. The Navigate button uses its own NavigateListener.
            CarToast.MakeText(CarContext, "Hello!", CarToast.LengthShort).Show();
        }

        /// <summary>
        /// Receives high-accuracy updates every second and repeats the arrival check. The first update
        /// inside 50 metres pushes the EntryScreen; later ones push no other.
        /// </summary>
        class DestLocationCallback : LocationCallback
        {
            private DestinationInfoScreen screen;
            public DestLocationCallback(DestinationInfoScreen _screen)
            {
                screen = _screen;
            }
            public override void OnLocationResult(LocationResult result)
            {
                ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                // When a batch holds several locations, the last non-null one wins. Null entries
                // leave the previous fix in place.
                foreach (Location location in result.Locations)
                {
                    if (location != null)
                    {
                        screen.currentLocation = location;
                    }
                }
                // If no fix has ever arrived, nothing is checked until one does.
                if (screen.currentLocation != null)
                {
                    double distance = CarUtil.GetDistanceFromLatLonInKm(screen.currentLocation.Latitude, screen.currentLocation.Longitude, screen.selectedStation.Latitude, screen.selectedStation.Longitude);
                    if (distance < 0.05 && !screen.arrived) // open park scree when reach the park 
                    {
                        screen.arrived = true;
                        // if last Screen is Alert Screen we need to pop to this screen first
                        if (sc.Top.Marker == "AlertScreen" || sc.Top.Marker == "AlertLongScreen")
                        {
                            sc.PopTo("DestinationInfoScreen");
                        }
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            sc.Push(new EntryScreen(screen.CarContext, screen.selectedStation));
                        });
                    }
                }
            }
        }


        /// <summary>
        /// Handles the Navigate button by sending a car navigation intent to Google Maps for one
        /// station.
        /// </summary>
        class NavigateListener : Java.Lang.Object, IOnClickListener
        {
            private DestinationInfoScreen screen;
            private StationDTO address;

            public NavigateListener(DestinationInfoScreen _screen,StationDTO _address)
            {
                screen = _screen;
                address = _address;
            }

            public void OnClick()
            {
                try
                {
                    // The coordinates use the invariant culture, so a locale using comma decimals
                    // gives the same geo URI.
                    var gmmIntentUri = Android.Net.Uri.Parse(string.Format(CultureInfo.InvariantCulture, "geo:{0},{1}", address.Latitude, address.Longitude));
                    // The car-app NAVIGATE action is restricted to the Google Maps package, and
                    // StartCarApp launches it from the car context.
                    var mapIntent = new Intent("androidx.car.app.action.NAVIGATE", gmmIntentUri);
                    mapIntent.SetPackage("com.google.android.apps.maps");
                     screen.CarContext.StartCarApp(mapIntent);
                }
                catch(Exception e)
                {
                    // Any failure is shown as a long toast before the address-based retry. The
                    // inner message part is empty when there is no inner exception.
                    CarToast.MakeText(screen.CarContext, e.Message +":"+ e.InnerException?.Message, CarToast.LengthLong).Show();
                    try
                    {
                        // The fallback asks Maps to search the text of street address, suburb and
                        // post code instead of using coordinates.
                        var address_str = address.Address + " " + address.Suburb + " " + address.PostCode;
                        var gmmIntentUri = Android.Net.Uri.Parse("geo:0,0?q=" + address_str);
                        var mapIntent = new Intent("androidx.car.app.action.NAVIGATE", gmmIntentUri);
                        mapIntent.SetPackage("com.google.android.apps.maps");
                        screen.CarContext.StartCarApp(mapIntent);
                    }
                    catch (Exception no_navi_app)
                    {
                        // If the retry also throws, only a second toast is shown and no navigation
                        // starts.
                        CarToast.MakeText(screen.CarContext, no_navi_app.Message + ":" + no_navi_app.InnerException?.Message, CarToast.LengthLong).Show();
                    }
                }
            }
        }
    }
}
