// Stand-in for Google Play services maps (com.google.android.gms.maps and its model), written from
// the app's calls. A marker keeps its position and icon; a bitmap descriptor holds its bitmap.
// Nothing is shown.
using Android.Content;
using Android.Graphics;

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public sealed class GoogleMap : Java.Lang.Object
    {
        public Marker AddMarker(MarkerOptions options) => new Marker(options);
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

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }
    }

    public sealed class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options) { Position = options.Position; }

        public LatLng Position { get; set; }
        public BitmapDescriptor Icon { get; private set; }

        public void SetIcon(BitmapDescriptor iconDescriptor) => Icon = iconDescriptor;

        public void Remove() { }
    }
}
