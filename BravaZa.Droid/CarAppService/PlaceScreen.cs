/*
 * Shows a searched place on a car map, with the stations near it as a numbered list. When the
 * screen is created, OnCreate works out the place's coordinates on a background task, saves the
 * place in the search history, loads the nearby stations and then calls Invalidate so the template
 * is built again. Until stations is set, the template only shows a loading state; a failed place
 * lookup gives an empty list instead. Tapping a row opens that station's details screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Text;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using AndroidX.Lifecycle;
using Java.Interop;
using Xamarin.Forms;
using BrareVia;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.GoogleMap;
using Action = AndroidX.Car.App.Model.Action;
using Distance = AndroidX.Car.App.Model.Distance;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// A place picked from the search: the car parks near it, listed as the home screen lists them.
    /// The place goes into the search history; tapping a car park opens its details.
    /// </summary>
    public class PlaceScreen : Screen, ILifecycleObserver
    {
        readonly SearchedPlace place;
        List<StationDTO> stations;

        public PlaceScreen(CarContext carContext, SearchedPlace _place) : base(carContext)
        {
            Marker = nameof(PlaceScreen);
            place = _place;
            // Without this registration the OnCreate handler below is never called, so stations
            // would stay null and the screen would keep loading.
            Lifecycle.AddObserver(this);
        }

        [Lifecycle.Event.OnCreate]
        [Export]
        private void OnCreate()
        {
            // The lookups run on a worker task. Stations is set before Invalidate, so the rebuilt
            // template sees either the loaded list or an empty one.
            Task.Run(async () =>
            {
                var details = await ((IGoogleMapService)App.Container.Resolve(typeof(IGoogleMapService))).GetPlaceDetails(place.PlaceId);
                if (details != null)
                {
                    place.Latitude = details.Latitude;
                    place.Longitude = details.Longitude;
                    // The place is added to the history only after its coordinates are known, so
                    // every saved entry has a position.
                    AddToHistory();
                    stations = await ServiceDelegator.LoadDataAsync(place.Latitude, place.Longitude);
                }
                else
                {
                    stations = new List<StationDTO>();
                }
                Invalidate();
            });
        }

        void AddToHistory()
        {
            var appSettings = (IAppSettings)App.Container.Resolve(typeof(IAppSettings));
            place.LastSearchedTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            var history = appSettings.SearchedPlaces ?? new List<SearchedPlace>();
            // Removing entries with the same PlaceId first keeps one entry per place, and adding
            // it again puts it last with the new time. For example, searching A, then B, then A
            // leaves B followed by A.
            history.RemoveAll(p => p.PlaceId == place.PlaceId);
            history.Add(place);
            // Assigning the list back gives the setting the updated list, including the case where
            // the history was null and a new list was made.
            appSettings.SearchedPlaces = history;
        }

        public override ITemplate OnGetTemplate()
        {
            var builder = new PlaceListMapTemplate.Builder();
            builder.SetTitle(place.PrimaryText);
            builder.SetHeaderAction(Action.Back);
            if (stations == null)
                return builder.SetLoading(true).Build();

            builder.SetAnchor(new Place.Builder(CarLocation.Create(place.Latitude, place.Longitude)).Build());
            var items = new ItemList.Builder();
            // Markers are numbered from 1 in list order, so the first row's marker shows 1.
            var label = 1;
            foreach (var station in stations)
            {
                var marker = new PlaceMarker.Builder().SetColor(CarColor.Green).SetLabel((label++).ToString()).Build();
                var stationPlace = new Place.Builder(CarLocation.Create(station.Latitude, station.Longitude)).SetMarker(marker).Build();
                var distance = DistanceSpan.Create(Distance.Create(CarUtil.GetDistanceFromLatLonInKm(place.Latitude, place.Longitude, station.Latitude, station.Longitude), Distance.UnitKilometers));
                var text = new SpannableString(" · distance");
                // The distance span covers only the leading space, so the distance appears in that
                // space's place, before " · distance".
                text.SetSpan(distance, 0, 1, SpanTypes.InclusiveInclusive);
                items.AddItem(new Row.Builder()
                    .SetTitle($"{station.Address} {station.Suburb}")
                    .SetMetadata(new Metadata.Builder().SetPlace(stationPlace).Build())
                    .AddText(text)
                    .SetOnClickListener(new StationClickListener(this, station))
                    .Build());
            }
            return builder.SetItemList(items.Build()).Build();
        }

        class StationClickListener : Java.Lang.Object, IOnClickListener
        {
            readonly PlaceScreen screen;
            readonly StationDTO station;

            public StationClickListener(PlaceScreen _screen, StationDTO _station)
            {
                screen = _screen;
                station = _station;
            }

            public void OnClick()
            {
                ScreenManager sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                // The push happens on the main thread, as it does for CarUtil's alerts.
                Device.BeginInvokeOnMainThread(() => sc.Push(new DestinationInfoScreen(screen.CarContext, station)));
            }
        }
    }
}
