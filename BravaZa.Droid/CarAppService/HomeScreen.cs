/*
 * Android Auto screens for the app. HomeScreen shows a map with a numbered list of stations near
 * the driver. Each location fix from the fused provider, whether the last known location or a
 * periodic update, stores currentLocation, reloads stations through ServiceDelegator.LoadDataAsync
 * on a worker task, and then calls Invalidate so the host calls OnGetTemplate again. Tapping a
 * station pushes DestinationInfoScreen, and the Search action pushes SearchScreen. On
 * SearchScreen, MySearchCallback runs a place autocomplete when text is submitted, writes rows
 * into the shared SearchTemplate.Builder, and invalidates that screen. NamesOnMapScreen geocodes a
 * contact's addresses once when it is built, then lists them with their distances once a location
 * is known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using AndroidX.Lifecycle;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Gms.Location;
using Android.Gms.Tasks;
using AndroidX.Core.Content;
using Java.Interop;
using Uri = Android.Net.Uri;
using Task = System.Threading.Tasks.Task;
using Action = AndroidX.Car.App.Model.Action;
using Distance = AndroidX.Car.App.Model.Distance;
using static AndroidX.Lifecycle.Lifecycle;
using Xamarin.Forms;
using BrareVia.Core;
using BrareVia.Core.Services;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.GoogleMap;
using BrareVia;
using BrareVia.Core.Models;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Registers itself as a lifecycle observer, so the host calls its exported OnStart and OnStop
    /// methods. It also receives the result of each LastLocation request through OnSuccess and
    /// OnFailure.
    /// </summary>
    public class HomeScreen : Screen, ILifecycleObserver, IOnSuccessListener, IOnFailureListener
    {
        /// <summary>
        /// Written by OnSuccess and by HomeLocationCallback. It stays null until the first fix
        /// arrives, and OnGetTemplate and BuildItemList read it.
        /// </summary>
        public Location currentLocation;
        /// <summary>
        /// Stays null until the first LoadDataAsync call finishes. While it is null, BuildItemList
        /// returns an empty list.
        /// </summary>
        private List<StationDTO> stations;
        private HomeLocationCallback locationCallback;
        private Geocoder geocoder;
        IAppSettings _appSettings;
        private IDisposable _loginStatusSubscription;
        /// <summary>
        /// Each AddressClickListener assigns this in its constructor. After BuildItemList runs, it
        /// therefore holds the last station in the list.
        /// </summary>
        public StationDTO selectedStation;

        public HomeScreen(CarContext carContext) : base(carContext)
        {
            Marker = nameof(HomeScreen);
            // The observer must be registered before the lifecycle reaches started, or the OnStart
            // handler below is never called.
            Lifecycle.AddObserver(this);
            // One callback instance is kept for the life of the screen, because
            // RemoveLocationUpdates in OnStop must receive the same object that
            // RequestLocationUpdates was given.
            locationCallback = new HomeLocationCallback(this);
            geocoder = new Geocoder(carContext);
        }

        [Event.OnCreate]
        [Export]
        private void OnCreate()
        {

        }

        [Event.OnStart]
        [Export]
        private void OnStart()
        {
            // Without location permission, nothing is subscribed. The driver sees an alert, and
            // the screen keeps whatever stations and location it already has.
            if (!CarUtil.CheckRequiredPermissions(CarContext))
            {
                CarUtil.ShowAlert(CarContext, "This app requires Location permission", null);
                return;
            }

            // On the first start, Init is false. The location CarUtil already holds is shown, the
            // stations are loaded once the last location arrives, and Init is set. Every later start
            // takes this branch and subscribes to the fused provider.
            if (CarUtil.Init)
            {
                // Both listeners are attached to the same LastLocation task. A success stores the
                // fix and loads the stations.
                FusedLocationProviderClient client = LocationServices.GetFusedLocationProviderClient(CarContext);
                client.LastLocation.AddOnSuccessListener(this);
                client.LastLocation.AddOnFailureListener(this);
                LocationRequest myLocReq = LocationRequest.Create();
                myLocReq.SetPriority(LocationRequest.PriorityHighAccuracy);
                // Asks for a high-accuracy fix every 1000 ms. Each fix triggers a fresh
                // LoadDataAsync call in HomeLocationCallback.
                myLocReq.SetInterval(1000);
                client.RequestLocationUpdates(myLocReq, locationCallback, null);
            }
            else
            {
                // Shows the location CarUtil already holds straight away, so the map can be
                // anchored before the fused provider answers.
                currentLocation = CarUtil.currentLocation;
                Invalidate();
                // Only a success listener is attached here, so a failed last-location request goes
                // unreported on this path.
                LocationServices.GetFusedLocationProviderClient(CarContext).LastLocation.AddOnSuccessListener(this);
                CarUtil.Init = true;
            }
        }

        [Event.OnStop]
        [Export]
        private void OnStop()
        {
            // Removes updates only under the same conditions that allowed OnStart to reach the
            // fused provider. The callback passed here is the one registered there.
            if (CarUtil.Init && CarUtil.CheckRequiredPermissions(CarContext))
            {
                LocationServices.GetFusedLocationProviderClient(CarContext).RemoveLocationUpdates(locationCallback);
            }
        }

        [Event.OnDestroy]
        [Export]
        private void OnDestroy()
        {
        }

        /// <summary>
        /// A true status marks the car as connected and tries to start the beacon service. A false
        /// status does nothing.
        /// </summary>
        async Task OnLoginStatusChanged(bool isLoggedIn)
        {
            if (isLoggedIn)
            {
                App.Instance.CarConnected = true;
                App.Instance.TryStartBeaconService();
            }
        }

        /// <summary>
        /// The host calls this after each Invalidate. The template is rebuilt from scratch using
        /// the current values of currentLocation and stations.
        /// </summary>
        public override ITemplate OnGetTemplate()
        {
            var pBuilder = new PlaceListMapTemplate.Builder();

            pBuilder.SetTitle(CarContext.GetString(Resource.String.app_name));
            pBuilder.SetHeaderAction(Action.AppIcon);

            pBuilder.SetCurrentLocationEnabled(true);

            // The map is anchored on the driver only once a fix exists. Until then the template is
            // built without an anchor.
            if (currentLocation != null)
            {
                var anchor = new Place.Builder(CarLocation.Create(currentLocation)).Build();
                pBuilder.SetAnchor(anchor);
            }

            pBuilder.SetItemList(BuildItemList().Build());
            pBuilder.SetActionStrip(BuildActionStrip());
            return pBuilder.Build();
        }

        /// <summary>
        /// Builds one row per station, in list order. Each row carries a numbered green marker at
        /// the station's coordinates, plus a distance from currentLocation. Stations stays null
        /// until the first load, and an empty builder is returned in that case.
        /// </summary>
        private ItemList.Builder BuildItemList()
        {
            var builder = new ItemList.Builder();
            // Marker labels count up from 1 in list order. With three stations, the markers read
            // 1, 2 and 3.
            var stationLabel = 1;
            if (stations == null) return builder;
            if (stations != null && stations.Count > 0)
            {
                stations.ForEach((StationDTO station) =>
                {
                    // A row that throws is logged and left out, and the remaining stations are
                    // still added. The label is incremented before the distance is computed, so a
                    // row that fails there still uses up its number.
                    try
                    {
                        var rowBuilder = new Row.Builder();
                        var title = $"{station.Address} {station.Suburb}";
                        rowBuilder.SetTitle(title);
                        var marker = new PlaceMarker.Builder()
                       .SetColor(CarColor.Green).SetLabel((stationLabel++).ToString()).Build();
                        var place = new Place.Builder(
                            CarLocation.Create(
                            station.Latitude,
                            station.Longitude))
                         .SetMarker(marker).Build();
                        Metadata.Builder metadataBuilder = new Metadata.Builder();
                        metadataBuilder.SetPlace(place);
                        rowBuilder.SetMetadata(metadataBuilder.Build());
                        var placeNameLabel = "·";
                        // The distance comes from CarUtil.GetDistanceFromLatLonInKm and is tagged
                        // as kilometres. This line needs currentLocation to be set.
                        var distance = DistanceSpan.Create(Distance.Create(CarUtil.GetDistanceFromLatLonInKm(currentLocation.Latitude, currentLocation.Longitude, station.Latitude, station.Longitude), Distance.UnitKilometers));
                        var spannableString = new SpannableString(" " + placeNameLabel + " distance");
                        // The span covers only the leading space, at index 0 to 1. The host
                        // renders the distance in that spot, followed by the dot and the word
                        // distance.
                        spannableString.SetSpan(distance, 0, 1, SpanTypes.InclusiveInclusive);
                        rowBuilder.AddText(spannableString);
                        // Each row gets its own listener that holds its station, so a tap opens
                        // DestinationInfoScreen for that station.
                        rowBuilder.SetOnClickListener(new AddressClickListener(this, station));
                        builder.AddItem(rowBuilder.Build());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("contactAddresses:" + Util.ExceptionHandlerString(e));
                    }
                });
            }
            return builder;
        }

        /// <summary>
        /// A single Search action is added. It pushes a new SearchScreen.
        /// </summary>
        private ActionStrip BuildActionStrip()
        {
            var actionStripBuilder = new ActionStrip.Builder();
            var customButtonBuilder = new Action.Builder()
              .SetTitle("Search")
              .SetOnClickListener(new SearchClickListener(this));
            actionStripBuilder.AddAction(customButtonBuilder.Build());
            return actionStripBuilder.Build();
        }

        /// <summary>
        /// Receives the LastLocation result requested in OnStart.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            currentLocation = (Location)result;

            // The station load runs on a worker task. Invalidate is called only after stations has
            // been assigned, so the rebuilt template includes the new list.
            Task.Run(async () => {
                stations = await ServiceDelegator.LoadDataAsync(currentLocation.Latitude, currentLocation.Longitude);
                Invalidate();
            });
        }

        public void OnFailure(Java.Lang.Exception e)
        {
            var latitude = App.Instance.UISettings.DefaultLocation.Latitude;
            var longitude = App.Instance.UISettings.DefaultLocation.Longitude;
        }

        /// <summary>
        /// Handles the periodic updates requested in OnStart. The last non-null location in a batch
        /// becomes currentLocation, and then the stations are reloaded around it.
        /// </summary>
        class HomeLocationCallback : LocationCallback
        {
            HomeScreen screen;
            public HomeLocationCallback(HomeScreen _screen)
            {
                screen = _screen;
            }
            public override void OnLocationResult(LocationResult result)
            {
                IList<Location> locations = result.Locations;

                foreach (Location loc in locations)
                {
                    if (loc != null)
                    {
                        screen.currentLocation = loc;
                    }
                }

                // A reload starts for every batch. With the 1000 ms interval, that is about one
                // LoadDataAsync call per second while the screen is started.
                Task.Run(async () => {
                    screen.stations = await ServiceDelegator.LoadDataAsync(screen.currentLocation.Latitude,
                        screen.currentLocation.Longitude);

                    screen.Invalidate();
                });
            }
        }

        class SearchClickListener : Java.Lang.Object,
            AndroidX.Car.App.Model.IOnClickListener
        {
            HomeScreen screen;
            public SearchClickListener(HomeScreen _screen)
            {
                screen = _screen;
            }

            public void OnClick()
            {
                // The ScreenManager is looked up through the car context when the tap happens.
                ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;

                // The push is posted to the main thread, because ScreenManager operations run on
                // the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    sc.Push(new SearchScreen(screen.CarContext));
                });
            }
        }

        /// <summary>
        /// The constructor also writes the station into the screen's selectedStation field.
        /// </summary>
        class AddressClickListener : Java.Lang.Object, AndroidX.Car.App.Model.IOnClickListener
        {
            HomeScreen screen;
            StationDTO address;
            public AddressClickListener(HomeScreen _screen, StationDTO _address)
            {
                screen = _screen;
                screen.selectedStation = _address;
                address = _address;
            }

            public void OnClick()
            {
                ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;

                Device.BeginInvokeOnMainThread(() =>
                {
                    sc.Push(new DestinationInfoScreen(screen.CarContext, address));
                });
            }
        }
    }

    /// <summary>
    /// The item list is not built here. MySearchCallback sets it on the shared builder and then
    /// invalidates this screen.
    /// </summary>
    public class SearchScreen : Screen
    {
        /// <summary>
        /// MySearchCallback assigns this after each search, or after history is loaded.
        /// </summary>
        public List<SearchedPlace> Places { get; set; }

        MySearchCallback callback;
        SearchTemplate.Builder searchTemplate;
        /// <summary>
        /// The order matters. The callback needs the screen, the builder needs the callback, and
        /// the callback then receives the builder so that it can set rows on it later.
        /// </summary>
        public SearchScreen(CarContext carContext) : base(carContext)
        {
            Marker = nameof(SearchScreen);
            callback = new MySearchCallback(this);
            searchTemplate = new SearchTemplate.Builder(callback);
            callback.SetsearchTemplate(searchTemplate);
        }

        /// <summary>
        /// Runs after each Invalidate. It builds from the shared builder, so it picks up any item
        /// list the callback set most recently.
        /// </summary>
        public override ITemplate OnGetTemplate()
        {
            // The keyboard setting and the initial empty search text are applied again on every
            // build.
            searchTemplate.SetShowKeyboardByDefault(false)
                .SetInitialSearchText("").SetHeaderAction(Action.Back);

            return searchTemplate.Build();
        }
        ItemList BuildItemList()
        {
            var itemListBuilder = new ItemList.Builder();
            if (Places != null && Places.Count > 0)
            {
                Places.ForEach((SearchedPlace place) =>
                {
                    var rowBuilder = new Row.Builder();
                    rowBuilder.SetTitle(place.PrimaryText);
                    rowBuilder.AddText(place.SecondaryText);
                    rowBuilder.SetOnClickListener(new PlaceClickListener(this, place));
                    itemListBuilder.AddItem(rowBuilder.Build());
                });
            }

            return itemListBuilder.Build();
        }

        /// <summary>
        /// Adds a Settings action whose click shows a short toast.
        /// </summary>
        ActionStrip BuildActionStrip()
        {
            var actionStripBuilder = new ActionStrip.Builder();
            var customButtonBuilder = new Action.Builder()
                .SetTitle("Settings")
                .SetOnClickListener(new ActionStripClickListener(this));
            actionStripBuilder.AddAction(customButtonBuilder.Build());
            return actionStripBuilder.Build();
        }
    }

    /// <summary>
    /// Pushes DestinationInfoScreen for its station on the main thread, using the car context of
    /// the SearchScreen it was given.
    /// </summary>
    public class AddressClickListener : Java.Lang.Object,
    AndroidX.Car.App.Model.IOnClickListener
    {
        SearchScreen screen;
        StationDTO address;
        public AddressClickListener(SearchScreen _searchScreen, StationDTO _address)
        {
            screen = _searchScreen;
            address = _address;
        }

        public void OnClick()
        {
            ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;

            Device.BeginInvokeOnMainThread(() =>
            {
                sc.Push(new DestinationInfoScreen(screen.CarContext, address));
            });
        }
    }

    /// <summary>
    /// Attached to each search result row. A tap pushes PlaceScreen for that place.
    /// </summary>
    public class PlaceClickListener : Java.Lang.Object,
        AndroidX.Car.App.Model.IOnClickListener
    {
        SearchScreen screen;
        SearchedPlace place;
        public PlaceClickListener(SearchScreen _searchScreen, SearchedPlace _place)
        {
            screen = _searchScreen;
            place = _place;
        }

        public void OnClick()
        {
            ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;

            Device.BeginInvokeOnMainThread(() =>
            {
                sc.Push(new PlaceScreen(screen.CarContext, place));
            });
        }
    }

    /// <summary>
    /// Shows a short toast over the search screen's car context.
    /// </summary>
    public class ActionStripClickListener : Java.Lang.Object,
    AndroidX.Car.App.Model.IOnClickListener
    {
        SearchScreen searchScreen;

        public ActionStripClickListener(SearchScreen _searchScreen)
        {
            searchScreen = _searchScreen;
        }

        public void OnClick()
        {
            CarToast.MakeText(searchScreen.CarContext, "Hello!", CarToast.LengthShort).Show();
        }
    }

    /// <summary>
    /// Connects SearchTemplate events to the place service. It keeps its own Places list and copies
    /// that list into SearchScreen.Places whenever the results change.
    /// </summary>
    public class MySearchCallback : Java.Lang.Object, SearchTemplate.ISearchCallback
    {
        SearchScreen searchScreen;
        List<SearchedPlace> Places;
        SearchTemplate.Builder template;
        /// <summary>
        /// Becomes true after a search returns a result. It is cleared when a null result causes
        /// the history to load, so the history loads only once per run of null results.
        /// </summary>
        bool ResultFromSearch;
        readonly IGoogleMapService _placeService;
        readonly IAppSettings _appSettings;

        public MySearchCallback(SearchScreen _searchScreen)
        {
            searchScreen = _searchScreen;
            Places = new List<SearchedPlace>();

            // Both services are resolved from App.Container when the callback is constructed.
            _placeService = (IGoogleMapService)App.Container.Resolve(typeof(IGoogleMapService));
            _appSettings = (IAppSettings)App.Container.Resolve(typeof(IAppSettings)); // Get IAppSettings instance
        }

        /// <summary>
        /// Must be called before the first search, because SearchAddress calls SetItemList on this
        /// builder.
        /// </summary>
        public void SetsearchTemplate(SearchTemplate.Builder _template)
        {
            template = _template;
        }
        public void OnSearchTextChanged(string searchText)
        {
        }

        /// <summary>
        /// The search runs on a worker task, so the template callback returns right away. The text
        /// is trimmed before it is sent.
        /// </summary>
        public void OnSearchSubmitted(string searchText)
        {
            Task.Run(async () =>
            {
                await SearchAddress(searchText.Trim());
            });
        }

        /// <summary>
        /// A non-null result replaces Places with one SearchedPlace per autocomplete entry. A null
        /// result that comes after a successful search loads the stored history instead. A second
        /// null in a row leaves Places unchanged. In every case the rows are rebuilt and the screen
        /// is invalidated.
        /// </summary>
        public async Task SearchAddress(string searchText)
        {
            GooglePlaceAutoCompleteResult result = await _placeService.GetPlaces(searchText);

            if (result != null)
            {
                Places.Clear();
                ResultFromSearch = true;
                // Each entry contributes its place id plus the main and secondary text from its
                // structured formatting.
                Places = result.AutoCompletePlaces.Select(x =>
                {
                    return new SearchedPlace()
                    {
                        PlaceId = x.PlaceId,
                        PrimaryText = x.StructuredFormatting.MainText,
                        SecondaryText = x.StructuredFormatting.SecondaryText,
                    };
                }).ToList();

                searchScreen.Places = Places;
            }
            else if (ResultFromSearch)
            {
                ResultFromSearch = false;
                LoadSearchedPlacesHistory();
            }

            // The rows are set on the builder that SearchScreen.OnGetTemplate builds. Invalidate
            // then makes the host call OnGetTemplate.
            template.SetItemList(BuildItemList());

            searchScreen.Invalidate();
        }

        /// <summary>
        /// Sorts the list returned by SearchedPlaces in place, newest first by LastSearchedTime,
        /// and shows that list as the results.
        /// </summary>
        void LoadSearchedPlacesHistory()
        {
            List<SearchedPlace> searchedPlaces = _appSettings.SearchedPlaces;

            searchedPlaces.Sort((x, y) =>
            {
                // A time string that does not match the format leaves the out value at
                // DateTime.MinValue, so that entry sorts after all the parsed ones.
                DateTime.TryParseExact(x.LastSearchedTime, "yyyy-MM-ddTHH:mm:ss", null, System.Globalization.DateTimeStyles.None, out DateTime date1);
                DateTime.TryParseExact(y.LastSearchedTime, "yyyy-MM-ddTHH:mm:ss", null, System.Globalization.DateTimeStyles.None, out DateTime date2);

                // The arguments are compared in reverse, date2 against date1, to give a descending
                // order.
                return date2.CompareTo(date1);
            });

            Places = searchedPlaces;

            searchScreen.Places = Places;
        }

        /// <summary>
        /// Builds one row per place: the primary text as the title and the secondary text beneath
        /// it. An empty or null list produces an empty ItemList.
        /// </summary>
        ItemList BuildItemList()
        {
            var itemListBuilder = new ItemList.Builder();
            if (Places != null && Places.Count > 0)
            {
                Places.ForEach((SearchedPlace place) =>
                {
                    var rowBuilder = new Row.Builder();
                    rowBuilder.SetTitle(place.PrimaryText);
                    rowBuilder.AddText(place.SecondaryText);
                    rowBuilder.SetOnClickListener(new PlaceClickListener(searchScreen, place));
                    itemListBuilder.AddItem(rowBuilder.Build());
                });
            }

            return itemListBuilder.Build();
        }
    }

    /// <summary>
    /// A static message screen with a title, the app icon and a Back header action.
    /// </summary>
    public class SampleScreen : Screen
    {
        public SampleScreen(CarContext carContext) : base(carContext)
        {
        }

        public override ITemplate OnGetTemplate()
        {
            var mBuilder = new MessageTemplate.Builder("Here is sample");
            mBuilder.SetTitle("Sample").SetIcon(CarIcon.AppIcon);
            mBuilder.SetHeaderAction(Action.Back);
            return mBuilder.Build();
        }
    }

    /// <summary>
    /// Shows a contact's addresses on a map. The addresses are geocoded in the constructor, and
    /// location updates drive the anchor and the distances.
    /// </summary>
    public class NamesOnMapScreen : Screen, ILifecycleObserver, IOnSuccessListener, IOnFailureListener
    {
        public Location currentLocation;
        public MyContact currentContact;
        public Geocoder geocoder;
        public NameLocationCallback locationCallback;
        bool geocodingDone;
        /// <summary>
        /// Geocoding runs synchronously for each address before the constructor returns. An address
        /// that cannot be resolved keeps its existing latitude and longitude.
        /// </summary>
        public NamesOnMapScreen(CarContext carContext, MyContact contact) : base(carContext)
        {
            Lifecycle.AddObserver(this);
            locationCallback = new NameLocationCallback(this);
            geocoder = new Geocoder(carContext);
            currentContact = contact;
            // CarUtil.GetLatLngFromAddress returns latitude at index 0 and longitude at index 1,
            // or null when the address cannot be resolved.
            currentContact.Addresses.ForEach(address =>
            {
                double[] latLng = CarUtil.GetLatLngFromAddress(geocoder, address.Street, address.City, address.Country);
                if (latLng != null)
                {
                    address.latitude = latLng[0];
                    address.longitude = latLng[1];
                }
            });
            geocodingDone = true;
            Invalidate();
        }

        /// <summary>
        /// Subscribes when the lifecycle is created and unsubscribes in OnDestroy, so updates keep
        /// arriving while the screen is stopped but not yet destroyed.
        /// </summary>
        [Event.OnCreate]
        [Export]
        private void OnCreate()
        {
            Console.WriteLine($"In Lifecycle Observer OnCreate");

            FusedLocationProviderClient client = LocationServices.GetFusedLocationProviderClient(CarContext);
            client.LastLocation.AddOnSuccessListener(this);
            client.LastLocation.AddOnFailureListener(this);
            LocationRequest myLocReq = LocationRequest.Create();
            myLocReq.SetPriority(LocationRequest.PriorityHighAccuracy);
            // Updates are requested every 5000 ms. NameLocationCallback redraws on each one
            // without loading any data.
            myLocReq.SetInterval(5000);

            client.RequestLocationUpdates(myLocReq, locationCallback, null);
        }

        [Event.OnStart]
        [Export]
        private void OnStart()
        {
            Console.WriteLine($"In Lifecycle Observer OnStart");
        }

        [Event.OnDestroy]
        [Export]
        private void OnDestroy()
        {
            LocationServices.GetFusedLocationProviderClient(CarContext).RemoveLocationUpdates(locationCallback);
        }

        /// <summary>
        /// Returns a loading template until a fix exists. When the contact is known, its name is
        /// already shown as the title at that stage.
        /// </summary>
        public override ITemplate OnGetTemplate()
        {
            var pBuilder = new PlaceListMapTemplate.Builder();
            pBuilder.SetHeaderAction(Action.Back);

            pBuilder.SetCurrentLocationEnabled(true);

            if (currentLocation == null)
            {
                if (currentContact != null) pBuilder.SetTitle(currentContact.Name);
                pBuilder.SetLoading(true);
                return pBuilder.Build();
            }
            else
            {
                var anchor = new Place.Builder(CarLocation.Create(currentLocation)).Build();
                pBuilder.SetAnchor(anchor);
            }

            // Stays in the loading state when there is no contact, or before geocoding has
            // completed.
            if (currentContact == null || !geocodingDone)
            {
                pBuilder.SetLoading(true);
                return pBuilder.Build();
            }

            pBuilder.SetTitle(currentContact.Name);

            var itemsBuilder = BuildItemList(currentContact.Addresses);

            pBuilder.SetItemList(itemsBuilder.Build());

            return pBuilder.Build();
        }

        /// <summary>
        /// Builds numbered green markers and distance rows for the addresses, in the same way
        /// HomeScreen.BuildItemList does for stations. There is no try/catch here, so these rows
        /// depend on OnGetTemplate having already checked that currentLocation is set.
        /// </summary>
        private ItemList.Builder BuildItemList(List<MyContactAddress> contactAddresses)
        {
            var builder = new ItemList.Builder();
            if (!geocodingDone) return builder;
            // Labels start at 1. The second address gets marker 2.
            var contactAddressesLabel = 1;
            contactAddresses.ForEach(address =>
            {
                var rBuilder = new Row.Builder();
                var title = $"{address.Street}, {address.City}";
                Console.WriteLine(title);
                rBuilder.SetTitle(title);
                var marker = new PlaceMarker.Builder()
               .SetColor(CarColor.Green)
               .SetLabel((contactAddressesLabel++).ToString())
               .Build();
                var place = new Place.Builder(
                    CarLocation.Create(
                    address.latitude,
                    address.longitude))
                 .SetMarker(marker)
                 .Build();
                Metadata.Builder metadataBuilder = new Metadata.Builder();
                metadataBuilder.SetPlace(place);
                rBuilder.SetMetadata(metadataBuilder.Build());
                var placeNameLabel = "·";
                DistanceSpan distance = DistanceSpan
                    .Create(Distance.Create(CarUtil.GetDistanceFromLatLonInKm(currentLocation.Latitude, currentLocation.Longitude, address.latitude, address.longitude), Distance.UnitKilometers));
                var spannableString = new SpannableString(" " + placeNameLabel + " distance");
                // The span covers the leading space, so the host renders the distance there.
                spannableString.SetSpan(distance, 0, 1, SpanTypes.InclusiveInclusive);
                rBuilder.AddText(spannableString);

                // This refers to the nested AddressClickListener below, which takes the screen,
                // the contact and the address.
                rBuilder.SetOnClickListener(new AddressClickListener(this, currentContact, address));
                builder.AddItem(rBuilder.Build());
            });
            return builder;
        }

        /// <summary>
        /// A null last location is ignored, and the screen stays in its loading state until
        /// NameLocationCallback supplies a fix.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            // Process result.
            if (result == null) return;
            this.currentLocation = (Location)result;
            Console.WriteLine("currentLocation:" + this.currentLocation.Longitude + ":" + this.currentLocation.Latitude);
            Invalidate(); // Ask CarAppLayer service to refresh the page
        }

        public void OnFailure(Java.Lang.Exception e)
        {
            Console.WriteLine("currentLocation OnFailure:" + e.Message);
        }

        /// <summary>
        /// Keeps the screen, contact and address for the row it is attached to. A tap looks up the
        /// ScreenManager.
        /// </summary>
        public class AddressClickListener : Java.Lang.Object,
            AndroidX.Car.App.Model.IOnClickListener
        {
            NamesOnMapScreen screen;
            MyContact contact;
            MyContactAddress address;
            public AddressClickListener(NamesOnMapScreen _screen, MyContact _contact, MyContactAddress _address)
            {
                screen = _screen;
                contact = _contact;
                address = _address;
            }

            public void OnClick()
            {
                ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            }
        }
    }

    /// <summary>
    /// The last non-null location in each batch becomes the screen's currentLocation, and the
    /// screen is then invalidated so the anchor and distances are rebuilt.
    /// </summary>
    public class NameLocationCallback : LocationCallback
    {
        NamesOnMapScreen screen;

        public NameLocationCallback(NamesOnMapScreen _screen)
        {
            screen = _screen;
        }

        public override void OnLocationResult(LocationResult result)
        {
            IList<Location> locations = result.Locations;

            foreach (Location loc in locations)
            {
                if (loc != null)
                {
                    screen.currentLocation = loc;
                }
            }

            screen.Invalidate();
        }
    }
}
