// Stand-in for Google Play services maps (com.google.android.gms.maps and its model), written from
// the app's calls. A map keeps the markers added to it, each with the options it was made from
// (position, title, snippet, icon); a bitmap descriptor holds its bitmap. Nothing is shown.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public sealed class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> markers = new List<Marker>();

        /// <summary>The markers on the map, oldest first.</summary>
        public IReadOnlyList<Marker> Markers => markers;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, options);
            markers.Add(marker);
            return marker;
        }

        internal void Remove(Marker marker) => markers.Remove(marker);
    }

    /// <summary>The view a map is shown in; its map is ready as soon as it is made.</summary>
    public class MapView : Android.Views.View
    {
        public MapView(Context context) : base(context) { }

        public GoogleMap Map { get; } = new GoogleMap();
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString() => $"lat/lng: ({Latitude},{Longitude})";
    }

    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromBitmap(Bitmap image) => new BitmapDescriptor(image);
    }

    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }
        public BitmapDescriptor Icon { get; private set; }

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MarkerOptions SetSnippet(string snippet)
        {
            Snippet = snippet;
            return this;
        }

        public MarkerOptions SetIcon(BitmapDescriptor icon)
        {
            Icon = icon;
            return this;
        }
    }

    public sealed class Marker : Java.Lang.Object
    {
        readonly GoogleMap map;

        internal Marker(GoogleMap map, MarkerOptions options)
        {
            this.map = map;
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
            Icon = options.Icon;
        }

        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public BitmapDescriptor Icon { get; private set; }

        public void SetIcon(BitmapDescriptor iconDescriptor) => Icon = iconDescriptor;

        public void Remove() => map.Remove(this);
    }
}
