// Stand-in for Xamarin.Forms.GoogleMaps' Android part (not served), written from the app's map
// renderer and pin logic: Xamarin.FormsGoogleMaps.Init sets the platform's bitmap descriptor
// factory; the map renderer shows a Google map (a MapView whose map is ready at once) and hands it
// to its logics; the pin logic adds a native marker for each pin of the Forms map, follows the
// pins added and removed and their label and position, and calls the renderer's marker hooks.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Xamarin.Forms.GoogleMaps.Android.Factories;
using Xamarin.Forms.GoogleMaps.Logics;
using Xamarin.Forms.Platform.Android;

namespace Xamarin
{
    public static class FormsGoogleMaps
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
        {
            global::Xamarin.Forms.GoogleMaps.Android.MapRenderer.Config.BitmapDescriptorFactory = new DefaultBitmapDescriptorFactory();
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.GoogleMaps.Android.Factories
{
    /// <summary>Turns the app's pin icons into native ones; the app sets no pin icons, so none is asked for.</summary>
    public interface IBitmapDescriptorFactory { }

    public sealed class DefaultBitmapDescriptorFactory : IBitmapDescriptorFactory { }
}

namespace Xamarin.Forms.GoogleMaps.Android
{
    public sealed class PlatformConfig
    {
        public IBitmapDescriptorFactory BitmapDescriptorFactory { get; set; }
    }

    public class MapRenderer : ViewRenderer<Map, MapView>
    {
        public static PlatformConfig Config { get; } = new PlatformConfig();

        public MapRenderer(Context context) : base(context)
        {
            Logics = new List<BaseLogic<GoogleMap>>
            {
                new Logics.Android.PinLogic(context, Config.BitmapDescriptorFactory, OnMarkerCreating, OnMarkerCreated, OnMarkerDeleting, OnMarkerDeleted),
            };
        }

        protected IList<BaseLogic<GoogleMap>> Logics { get; }

        protected GoogleMap NativeMap => Control?.Map;

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            var oldNativeMap = NativeMap;
            if (e.OldElement != null)
                foreach (var logic in Logics)
                    logic.Unregister(oldNativeMap, e.OldElement);
            if (e.NewElement == null)
                return;
            if (Control == null)
                SetNativeControl(new MapView(Context));
            foreach (var logic in Logics)
                logic.Register(oldNativeMap, e.OldElement, NativeMap, e.NewElement);
        }

        protected virtual void OnMarkerCreating(Pin outerItem, MarkerOptions innerItem) { }
        protected virtual void OnMarkerCreated(Pin outerItem, Marker innerItem) { }
        protected virtual void OnMarkerDeleting(Pin outerItem, Marker innerItem) { }
        protected virtual void OnMarkerDeleted(Pin outerItem, Marker innerItem) { }
    }
}

namespace Xamarin.Forms.GoogleMaps.Logics
{
    /// <summary>One concern of the map renderer (pins...), given the native and the Forms map.</summary>
    public abstract class BaseLogic<TNativeMap>
    {
        protected TNativeMap NativeMap { get; private set; }
        protected Map Map { get; private set; }

        protected internal virtual void Register(TNativeMap oldNativeMap, Map oldMap, TNativeMap newNativeMap, Map newMap)
        {
            NativeMap = newNativeMap;
            Map = newMap;
        }

        protected internal virtual void Unregister(TNativeMap nativeMap, Map map)
        {
            NativeMap = default;
            Map = null;
        }
    }
}

namespace Xamarin.Forms.GoogleMaps.Logics.Android
{
    public class PinLogic : BaseLogic<GoogleMap>
    {
        readonly Context context;
        readonly IBitmapDescriptorFactory bitmapDescriptorFactory;
        readonly Action<Pin, MarkerOptions> onMarkerCreating;
        readonly Action<Pin, Marker> onMarkerCreated, onMarkerDeleting, onMarkerDeleted;

        public PinLogic(Context context, IBitmapDescriptorFactory bitmapDescriptorFactory,
            Action<Pin, MarkerOptions> onMarkerCreating, Action<Pin, Marker> onMarkerCreated,
            Action<Pin, Marker> onMarkerDeleting, Action<Pin, Marker> onMarkerDeleted)
        {
            this.context = context;
            this.bitmapDescriptorFactory = bitmapDescriptorFactory;
            this.onMarkerCreating = onMarkerCreating;
            this.onMarkerCreated = onMarkerCreated;
            this.onMarkerDeleting = onMarkerDeleting;
            this.onMarkerDeleted = onMarkerDeleted;
        }

        protected internal override void Register(GoogleMap oldNativeMap, Map oldMap, GoogleMap newNativeMap, Map newMap)
        {
            base.Register(oldNativeMap, oldMap, newNativeMap, newMap);
            ((INotifyCollectionChanged)newMap.Pins).CollectionChanged += OnPinsChanged;
            foreach (var pin in newMap.Pins)
                Add(pin);
        }

        protected internal override void Unregister(GoogleMap nativeMap, Map map)
        {
            ((INotifyCollectionChanged)map.Pins).CollectionChanged -= OnPinsChanged;
            foreach (var pin in map.Pins)
                Remove(pin);
            base.Unregister(nativeMap, map);
        }

        void OnPinsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (Pin pin in (System.Collections.IEnumerable)e.OldItems ?? Array.Empty<Pin>())
                Remove(pin);
            foreach (Pin pin in (System.Collections.IEnumerable)e.NewItems ?? Array.Empty<Pin>())
                Add(pin);
        }

        void Add(Pin pin)
        {
            pin.NativeObject = CreateNativeItem(pin);
            pin.PropertyChanged += OnPinPropertyChanged;
        }

        void Remove(Pin pin)
        {
            pin.PropertyChanged -= OnPinPropertyChanged;
            if (pin.NativeObject is Marker marker)
                DeleteNativeItem(pin, marker);
            pin.NativeObject = null;
        }

        /// <summary>Adds the pin's marker to the native map.</summary>
        protected virtual Marker CreateNativeItem(Pin outerItem)
        {
            // Only the pin's position goes into the marker options here. Xamarin.Forms.GoogleMaps
            // also sets the marker's title from the pin's label and its snippet from the pin's
            // address, so in this stub a marker gets text only from an OnMarkerCreating override.
            var options = new MarkerOptions()
                .SetPosition(new LatLng(outerItem.Position.Latitude, outerItem.Position.Longitude));
            onMarkerCreating?.Invoke(outerItem, options);
            var marker = NativeMap.AddMarker(options);
            onMarkerCreated?.Invoke(outerItem, marker);
            return marker;
        }

        protected virtual Marker DeleteNativeItem(Pin outerItem, Marker nativeItem)
        {
            onMarkerDeleting?.Invoke(outerItem, nativeItem);
            nativeItem.Remove();
            onMarkerDeleted?.Invoke(outerItem, nativeItem);
            return nativeItem;
        }

        void OnPinPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var pin = (Pin)sender;
            if (!(pin.NativeObject is Marker marker))
                return;
            if (e.PropertyName == Pin.LabelProperty.PropertyName)
                OnUpdateLabel(pin, marker);
            else if (e.PropertyName == Pin.PositionProperty.PropertyName)
                marker.Position = new LatLng(pin.Position.Latitude, pin.Position.Longitude);
        }

        /// <summary>
        /// This stub leaves the marker unchanged when a pin's label changes, unless a subclass
        /// overrides this method. Xamarin.Forms.GoogleMaps sets the marker's title to the new label
        /// here.
        /// </summary>
        protected virtual void OnUpdateLabel(Pin outerItem, Marker nativeItem) { }
    }
}
