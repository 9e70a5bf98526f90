// Stand-in for Xamarin.Forms.GoogleMaps (not served), its shared part, written from the app's
// calls: a Forms map view holding its pins; a pin's label and position are bindable, so a change
// reaches the platform's renderer, which keeps the native marker it made for the pin.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.GoogleMaps
{
    public class Map : View
    {
        /// <summary>The pins on the map; the platform follows additions and removals.</summary>
        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();
    }

    public class Pin : BindableObject
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), default(string));
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(Position), typeof(Pin), default(Position));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public Position Position
        {
            get => (Position)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        /// <summary>Any object the app attaches to the pin.</summary>
        public object Tag { get; set; }

        /// <summary>The platform's marker for this pin, while the pin is on a shown map.</summary>
        public object NativeObject { get; set; }
    }

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }
}
