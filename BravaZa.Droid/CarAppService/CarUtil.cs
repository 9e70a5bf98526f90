using Android;
using Android.Content.PM;
using Android.Locations;
using AndroidX.Car.App;
using AndroidX.Core.Content;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using Xamarin.Forms;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Helpers the car screens share: the location permission check, alerts, the position the car
    /// app started with, distances and geocoding.
    /// </summary>
    public static class CarUtil
    {
        /// <summary>
        /// Set once the home screen has shown the position the car app started with.
        /// </summary>
        public static bool Init { get; set; }

        /// <summary>
        /// The position the car app started with.
        /// </summary>
        public static Location currentLocation;

        public static bool CheckRequiredPermissions(CarContext carContext)
        {
            return ContextCompat.CheckSelfPermission(carContext, Manifest.Permission.AccessFineLocation) == Permission.Granted;
        }

        /// <summary>
        /// Shows a message with a Close button over the current screen.
        /// </summary>
        public static void ShowAlert(CarContext carContext, string msg, string title)
        {
            var sc = carContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            Device.BeginInvokeOnMainThread(() => sc.Push(new AlertScreen(carContext, msg, title)));
        }

        /// <summary>
        /// Shows the navigation instructions, which close by themselves after a few seconds.
        /// </summary>
        public static void ShowLongAlert(CarContext carContext, string msg, string title)
        {
            var sc = carContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            Device.BeginInvokeOnMainThread(() => sc.Push(new AlertLongScreen(carContext, msg, title)));
        }

        /// <summary>
        /// The great-circle distance between two positions, in kilometres.
        /// </summary>
        public static double GetDistanceFromLatLonInKm(double lat1, double lon1, double lat2, double lon2)
            => new VallaraPosition(lat1, lon1).DistanceTo(new VallaraPosition(lat2, lon2)) / 1000;

        /// <summary>
        /// The position of an address as { latitude, longitude }, or null when it is not found.
        /// </summary>
        public static double[] GetLatLngFromAddress(Geocoder geocoder, string street, string city, string country)
        {
            var addresses = geocoder.GetFromLocationName($"{street}, {city}, {country}", 1);
            if (addresses == null || addresses.Count == 0)
                return null;
            return new[] { addresses[0].Latitude, addresses[0].Longitude };
        }
    }
}
