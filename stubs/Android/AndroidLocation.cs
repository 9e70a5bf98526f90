// Stand-in for Android's Mono.Android: android.location as the app calls it, written from the
// callers. Positions come from the device (AndroidDevice.cs); its geocoder knows no addresses.
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	public class Address : Java.Lang.Object
	{
		public double Latitude { get; }
		public double Longitude { get; }
	}

	/// <summary>The device has no geocoding data, so a name finds no address.</summary>
	public sealed class Geocoder : Java.Lang.Object
	{
		public Geocoder (Context context) { }

		public IList<Address> GetFromLocationName (string locationName, int maxResults) => new List<Address> ();
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";

		internal LocationManager () { }

		public bool IsProviderEnabled (string provider) => provider == GpsProvider && AndroidDevice.GpsEnabled;
	}
}
