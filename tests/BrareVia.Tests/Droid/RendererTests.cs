/*
 * Each test builds a Forms element, has Platform.CreateRendererWithContext make the renderer for
 * it with one shared activity, then acts on the element or the native view and checks what the
 * renderer produced. The constructor starts the head app and initialises Essentials and the maps
 * package with that activity before every test. The map tests reach native markers through
 * Pin.NativeObject, and the location-move test waits on callbacks with five-second limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Gms.Maps.Model;
using Android.StandIn;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using BrareVia.Core.Services.DTO;
using BrareVia.UI.Controls;
using BrareVia.UI.Effects;
using BrareVia.UI.Gestures;
using BrareVia.UI.Helpers;
using BravaZa.Droid;
using BravaZa.Droid.Renderers;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BrareVia.Tests.Droid
{
    /// <summary>
    /// The head's renderers and effect, each made by the platform for its Forms element, as the app
    /// shows it: Forms and the app started, Google Maps initialised, the activity current.
    /// </summary>
    [Collection("BackendSettings")]
    public class RendererTests
    {
        /// <summary>
        /// A subclass gives the tests an activity instance to use as the Android context.
        /// </summary>
        sealed class HostActivity : FormsAppCompatActivity { }

        /// <summary>
        /// One static instance is shared by every test, so all renderers get the same context.
        /// </summary>
        static readonly HostActivity activity = new HostActivity();

        /// <summary>
        /// xUnit makes a new class instance per test, so this setup runs again before each test.
        /// </summary>
        public RendererTests()
        {
            HeadApp.Start();
            Xamarin.Essentials.Platform.Init(activity, null);
            Xamarin.FormsGoogleMaps.Init(activity, null);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the platform returns some other renderer,
        /// including the default view group it makes for an element with no registered renderer.
        /// </summary>
        static T Render<T>(VisualElement element) => (T)Platform.CreateRendererWithContext(element, activity);

        /// <summary>Each bitmap drawn on a pin's icon: the drawable it came from and the text drawn on it.</summary>
        static IEnumerable<(int, string)> Drawn(Pin pin)
            => ((Marker)pin.NativeObject).Icon.Bitmap.DrawnBitmaps.Select(d => (d.bitmap.ResourceId, d.bitmap.DrawnTexts.SingleOrDefault().text));

        [Fact]
        public void MapPins_GetTheMarkerOfTheirType_WithPriceVacancyOrSegmentIdDrawn_AndFollowTheirLabel()
        {
            // A station costing 12 with 40 of 100 bays vacant is expected to get two bitmaps: the
            // pay marker drawn with "$12" and the vacancy marker drawn with "40".
            var station = new StationDTO { StationId = 7, Name = "Central", IsOpen = true, IsCustomer = true, VallaraPayEnabled = true,
                Cost = 12, ShowVacantSpace = true, Connect = true, VacantSpace = 40, NumberOfBays = 100 };
            // The label is the station prefix followed by the station's JSON, and the expected
            // icons follow from those fields.
            var stationPin = new Pin { Label = MapHelpers.StationPrefix + JsonConvert.SerializeObject(station), Tag = "station" };
            var map = new VallaraMap();
            map.Pins.Add(stationPin);
            Assert.IsType<VallaraMapRenderer>(Render<IVisualElementRenderer>(map));

            Assert.Equal(new[] { (Resource.Drawable.ubipay_marker, "$12"), (Resource.Drawable.vacancy_marker, "40") }, Drawn(stationPin));

            var segmentPin = new Pin { Label = MapHelpers.SegmentPrefix + JsonConvert.SerializeObject(new SegmentDTO { Id = 42 }), Tag = "segment" };
            // The pin is added after the map is rendered, so its marker only exists if the
            // renderer follows additions to Pins.
            map.Pins.Add(segmentPin);
            Assert.Equal(new[] { (Resource.Drawable.standard_marker, "42") }, Drawn(segmentPin));

            station.VacantSpace = 0;
            // Label is bindable, so this change reaches the renderer; with no vacancy left the
            // icon is redrawn as the full marker with no text.
            stationPin.Label = MapHelpers.StationPrefix + JsonConvert.SerializeObject(station);
            Assert.Equal(new[] { (Resource.Drawable.full_marker, (string)null) }, Drawn(stationPin));
        }

        sealed class MoveCallback : ICurrLocPositionUpdateCallback
        {
            /// <summary>
            /// Continuations run asynchronously, so the awaiting test does not resume inside
            /// OnFinished on the thread that reported it.
            /// </summary>
            public readonly TaskCompletionSource<bool> Finished = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            public bool Canceled;
            public int FinishedCount;
            public void OnCanceled() => Canceled = true;
            /// <summary>
            /// The count is incremented atomically because OnFinished may be called from a timer
            /// thread.
            /// </summary>
            public void OnFinished() { Interlocked.Increment(ref FinishedCount); Finished.TrySetResult(true); }
        }

        [Fact]
        public async Task CurrentLocationPin_MovesToTheNewPosition_AndReportsFinishedOnce_TheMoveItReplacedReportsCancelled()
        {
            var pin = new Pin { Label = "me", Tag = "currLoc", Position = new Position(-37.8136, 144.9631) };
            var map = new VallaraMap();
            map.Pins.Add(pin);
            Render<IVisualElementRenderer>(map);
            var replaced = new MoveCallback();
            var move = new MoveCallback();

            // The 30-second move is replaced at once by a 200 ms move, so it should report
            // cancelled and never finished.
            map.OnAnimateCurrLocPin(new CurrLocPositionUpdateMessage { Duration = TimeSpan.FromSeconds(30), NewLatitude = -37.0, NewLongitude = 145.5, Callback = replaced });
            map.OnAnimateCurrLocPin(new CurrLocPositionUpdateMessage { Duration = TimeSpan.FromMilliseconds(200), NewLatitude = -37.8200, NewLongitude = 144.9700, Callback = move });
            // WaitAsync throws a TimeoutException if the move has not finished within 5 s.
            await move.Finished.Task.WaitAsync(TimeSpan.FromSeconds(5));

            Assert.True(replaced.Canceled);
            Assert.False(move.Canceled);
            Assert.False(replaced.Finished.Task.IsCompleted);
            var position = ((Marker)pin.NativeObject).Position;
            // Rounding to six places absorbs floating-point error in the marker's final position.
            Assert.Equal((-37.8200, 144.9700), (Math.Round(position.Latitude, 6), Math.Round(position.Longitude, 6)));

            // A move after one that finished reports finished once.
            var next = new MoveCallback();
            map.OnAnimateCurrLocPin(new CurrLocPositionUpdateMessage { Duration = TimeSpan.FromMilliseconds(100), NewLatitude = -37.8100, NewLongitude = 144.9600, Callback = next });
            await next.Finished.Task.WaitAsync(TimeSpan.FromSeconds(5));
            // The extra delay gives a duplicate OnFinished time to arrive before the counts are
            // checked.
            await Task.Delay(100);
            Assert.Equal((1, 1), (move.FinishedCount, next.FinishedCount));
        }

        [Fact]
        public void TouchGestureLabel_FiresPressedOnDown_ReleasedAndTappedOnUp_NotOnAMoveInside()
        {
            var calls = new List<string>();
            var label = new TouchGestureLabel { LabelTappedCommand = new Command<string>(p => calls.Add("tapped " + p)), LabelTappedCommandParameter = "L" };
            label.GestureRecognizers.Add(new PressedGestureRecognizer { Command = new Command<string>(p => calls.Add("pressed " + p)), CommandParameter = "P" });
            label.GestureRecognizers.Add(new ReleasedGestureRecognizer { Command = new Command(() => calls.Add("released")) });
            var view = Render<TouchGestureLabelRenderer>(label);
            // These 100 by 40 bounds put the touch points at (4,4) and (6,5) inside the view.
            view.Layout(0, 0, 100, 40);

            // The arguments are down time, event time, action, x, y and meta state, so the move
            // comes 40 ms after the down.
            view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, 4, 4, 0));
            view.DispatchTouchEvent(MotionEvent.Obtain(0, 40, MotionEventActions.Move, 6, 5, 0));
            Assert.Equal(new[] { "pressed P" }, calls);
            view.DispatchTouchEvent(MotionEvent.Obtain(0, 80, MotionEventActions.Up, 4, 4, 0));
            Assert.Equal(new[] { "pressed P", "released", "tapped L" }, calls);
        }

        [Fact]
        public async Task CameraPreview_TakesAPhoto_AndRaisesItWithTheJpegBytesAndSize()
        {
            AndroidDevice.Grant(Android.Manifest.Permission.Camera);
            var preview = new CameraPreview();
            PhotoTakenEventArgs photo = null;
            preview.PhotoTaken += (sender, e) => photo = e;
            // The expected photo size of 360 by 480 matches this layout.
            Render<CameraPreviewRenderer>(preview).View.Layout(0, 0, 360, 480);

            await preview.TakePhotoDelegate();

            Assert.Equal((360, 480), (photo.Width, photo.Height));
            // 0xFF 0xD8 is the JPEG start-of-image marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, photo.Image.Take(2));
        }

        [Fact]
        public void ButtonNoAllCapsEffect_TurnsAllCapsOff()
        {
            // A button without the effect keeps Android's default all-caps, which sets the
            // baseline for the check below.
            Assert.True(Render<ButtonRenderer>(new Button()).Control.IsAllCaps);
            var button = new Button { Text = "Pay now", Effects = { new ButtonNoAllCapsEffect() } };
            Assert.False(Render<ButtonRenderer>(button).Control.IsAllCaps);
        }

        [Fact]
        public void ShellBottomTabTitles_Get30PixelText()
        {
            var bar = new TabBar();
            foreach (var title in new[] { "Map", "Account" })
                bar.Items.Add(new ShellSection { Title = title, Items = { new ShellContent { Content = new ContentPage() } } });
            // The cast requires the registered Shell renderer to be CustomShellRenderer, and the
            // bar is built for the current item, the tab bar, with one menu entry per section.
            var menu = Render<CustomShellRenderer>(new Shell { Items = { bar } }).BottomNavView.Menu;

            var titles = Enumerable.Range(0, menu.Size()).Select(i => (SpannableString)menu.GetItem(i).TitleFormatted).ToList();
            Assert.Equal(new[] { "Map", "Account" }, titles.Select(t => t.ToString()));
            // GetSpans with a null type returns every span, so each span on each title must be an
            // AbsoluteSizeSpan of 30, or the cast throws.
            Assert.All(titles, t => Assert.All(t.GetSpans(0, t.Length(), null), s => Assert.Equal(30, ((AbsoluteSizeSpan)s).Size)));
        }
    }
}
