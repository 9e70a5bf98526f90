using System;

namespace BrareVia.UI.Controls
{
    /// <summary>
    /// The app's map. The platform's pin logic sets OnAnimateCurrLocPin while the map is shown; the
    /// app calls it to move the current-location pin (the pin tagged "currLoc").
    /// </summary>
    public class VallaraMap : Xamarin.Forms.GoogleMaps.Map
    {
        public Action<CurrLocPositionUpdateMessage> OnAnimateCurrLocPin { get; set; }
    }

    /// <summary>
    /// Asks for the current-location pin to move to a new position over a duration; the callback is
    /// told when the move finished, or when a later request cancelled it.
    /// </summary>
    public class CurrLocPositionUpdateMessage
    {
        public TimeSpan Duration { get; set; }
        public double NewLatitude { get; set; }
        public double NewLongitude { get; set; }
        public ICurrLocPositionUpdateCallback Callback { get; set; }
    }

    public interface ICurrLocPositionUpdateCallback
    {
        void OnCanceled();
        void OnFinished();
    }
}
