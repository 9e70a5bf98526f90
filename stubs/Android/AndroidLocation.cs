// Stand-in for Android's Mono.Android: android.location as the app calls it, written from the
// callers. Positions and addresses come from the device (AndroidDevice.cs).
using System;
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
		internal string Line;

		public string GetAddressLine (int index) => index == 0 ? Line : null;
		public string Locality { get; set; }
		public string CountryName { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	/// <summary>Finds addresses by name among those the device knows.</summary>
	public sealed class Geocoder : Java.Lang.Object
	{
		public Geocoder (Context context) { }

		public IList<Address> GetFromLocationName (string locationName, int maxResults)
			=> AndroidDevice.FindAddresses (locationName ?? throw new ArgumentNullException (nameof (locationName)), maxResults);
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";

		internal LocationManager () { }

		public bool IsProviderEnabled (string provider) => provider == GpsProvider && AndroidDevice.GpsEnabled;
	}
}
