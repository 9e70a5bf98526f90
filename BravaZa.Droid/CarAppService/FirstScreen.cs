/*
 * Keeps a home map screen in the car app centred on the device's position and lets the driver open
 * other screens from it. On create it asks the fused location provider for the last known fix,
 * handled by OnSuccess or OnFailure, and starts a high-accuracy update stream handled by
 * FirstLocationCallback. Both paths write the shared currentLocation and call Invalidate, so the
 * host asks OnGetTemplate for a new template that anchors the map there. Each list row's listener
 * pushes a new screen onto the ScreenManager stack, and OnDestroy stops the updates using the
 * callback stored in the field.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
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
using Java.Interop;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Home screen: a map anchored on the current position with Search, About and Sample rows.
    /// </summary>
    public class FirstScreen : Screen, ILifecycleObserver, IOnSuccessListener, IOnFailureListener
    {
        /// <summary>
        /// Public so FirstLocationCallback can write it; it stays null until the first fix arrives,
        /// and OnGetTemplate checks for that.
        /// </summary>
        public Location currentLocation;
        /// <summary>
        /// Must hold the same instance that was passed to RequestLocationUpdates, because removal
        /// is matched by that instance.
        /// </summary>
        public FirstLocationCallback locationCallback;

        public FirstScreen(CarContext carContext) : base(carContext)
        {
            Lifecycle.AddObserver(this);
            // A first callback exists before OnCreate; OnCreate replaces it, and OnDestroy removes
            // the one in the field.
            locationCallback = new FirstLocationCallback(this);
        }

        [Lifecycle.Event.OnCreate]
        [Export]
        private void OnCreate()
        {
            FusedLocationProviderClient locationProviderClient = LocationServices.GetFusedLocationProviderClient(CarContext);
            // LastLocation is a task that completes once; this screen is both its success and
            // failure listener, and a success can still carry a null location.
            locationProviderClient.LastLocation.AddOnSuccessListener(this);
            locationProviderClient.LastLocation.AddOnFailureListener(this);

            LocationRequest locationRequest = LocationRequest.Create();
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            // Updates arrive every 5 seconds, slower than the one-second rate on the destination
            // screen.
            locationRequest.SetInterval(5000);

            // This overwrites the constructor's callback before registering, so only this instance
            // is ever registered and later removed.
            locationCallback = new FirstLocationCallback(this);
            locationProviderClient.RequestLocationUpdates(locationRequest, locationCallback, null);
        }

        [Lifecycle.Event.OnDestroy]
        [Export]
        private void OnDestroy()
        {
            FusedLocationProviderClient locationProviderClient = LocationServices.GetFusedLocationProviderClient(CarContext);
            // Removing with a different callback instance would leave the five-second updates
            // running after the screen is destroyed.
            locationProviderClient.RemoveLocationUpdates(locationCallback); ;
        }

        public override ITemplate OnGetTemplate()
        {
            PlaceListMapTemplate.Builder builder = new PlaceListMapTemplate.Builder();
            // The title comes from the app_name string resource rather than a literal.
            builder.SetTitle(CarContext.GetString(Resource.String.app_name));
            builder.SetHeaderAction(Action.AppIcon);
            // This asks the host to show its own position indicator, separate from the anchor set
            // below.
            builder.SetCurrentLocationEnabled(true);
            // Until a location arrives the map has no anchor; the next OnSuccess or update calls
            // Invalidate to add it.
            if (currentLocation != null)
            {
                // The anchor place is built from the Location's latitude and longitude.
                Place place = new Place.Builder(CarLocation.Create(this.currentLocation))
                        .Build();
                builder.SetAnchor(place);
            }

            ItemList.Builder listBuilder = new ItemList.Builder();
            Row.Builder searchBuilder = new Row.Builder().SetBrowsable(true).SetTitle("Search");
            // Each listener keeps only the CarContext, and every click builds a new screen, so
            // repeated clicks stack another instance each time.
            searchBuilder.SetOnClickListener(new FirstListener(CarContext));
            listBuilder.AddItem(searchBuilder.Build());

            Row.Builder aboutBuilder = new Row.Builder().SetBrowsable(true).SetTitle("About");
            aboutBuilder.SetOnClickListener(new AboutListener(CarContext));
            listBuilder.AddItem(aboutBuilder.Build());

            Row.Builder sampleBuilder = new Row.Builder().SetBrowsable(true).SetTitle("Sample");
            sampleBuilder.SetOnClickListener(new SampleListener(CarContext));
            listBuilder.AddItem(sampleBuilder.Build());

            builder.SetItemList(listBuilder.Build());

            return builder.Build();
        }

        /// <summary>
        /// The last-known location may be null; Invalidate still runs so the template is rebuilt
        /// either way.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            // A null result casts to null and clears any earlier value, so the next template has
            // no anchor.
            this.currentLocation = (Location)result;
            if (currentLocation != null)
                Console.WriteLine("currentLocation:" + currentLocation.Longitude.ToString() + ":" + currentLocation.Latitude.ToString());
            Invalidate();
        }
        /// <summary>
        /// Only logged; the map stays unanchored until the update stream delivers a location.
        /// </summary>
        public void OnFailure(Java.Lang.Exception e)
        {
            Console.WriteLine("currentLocation OnFailure:" + e.Message);
        }

        /// <summary>
        /// The three listeners differ only in which screen they push.
        /// </summary>
        class FirstListener : Java.Lang.Object, IOnClickListener
        {
            CarContext carContext;
            public FirstListener(CarContext _carContext)
            {
                carContext = _carContext;
            }
            public void OnClick()
            {
                ScreenManager sc = carContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                sc.Push(new SearchScreen(carContext));
            }
        }
        class AboutListener : Java.Lang.Object, IOnClickListener
        {
            CarContext carContext;
            public AboutListener(CarContext _carContext)
            {
                carContext = _carContext;
            }
            public void OnClick()
            {
                ScreenManager sc = carContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                sc.Push(new AboutScreen(carContext));
            }
        }
        class SampleListener : Java.Lang.Object, IOnClickListener
        {
            CarContext carContext;
            public SampleListener(CarContext _carContext)
            {
                carContext = _carContext;
            }
            public void OnClick()
            {
                ScreenManager sc = carContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                sc.Push(new SampleScreen(carContext));
            }
        }
    }

    /// <summary>
    /// Stores the last non-null location of each batch and redraws the home screen on every batch,
    /// even when all entries were null.
    /// </summary>
    public class FirstLocationCallback : LocationCallback
    {
        private FirstScreen homeScreen;
        public FirstLocationCallback(FirstScreen _homeScreen)
        {
            homeScreen = _homeScreen;
        }
        public override void OnLocationResult(LocationResult result)
        {
            foreach (Location location in result.Locations)
            {
                if (location != null)
                {
                    homeScreen.currentLocation = location;
                }
            }
            // Redraws after every batch, so the anchor follows the latest stored position.
            homeScreen.Invalidate();
        }
    }
}
