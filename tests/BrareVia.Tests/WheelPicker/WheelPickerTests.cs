/*
 * Tests the wheel picker end to end on Android. Each test builds a picker with a three-letter
 * wheel and a two-number wheel, lets the platform create its renderer, and works on the native
 * wheel view inside that renderer. Render measures that view and lays it out across 1080 px, and
 * Drawn paints it onto a bitmap so the tests can read back the drawn texts and their positions.
 * The tests trace a tap or a Spin to the picker's selected indexes and its change event, and those
 * indexes back to the view; they also check where width definitions place the wheels and that a
 * trial notice shows when no licence is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Licensing;
using Valvonix.WheelPickerCore;
using Valvonix.WheelPickerForms;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using NativeWheelView = Valvonix.WheelPickerCore.WheelPicker;
using Picker = Valvonix.WheelPickerForms.WheelPicker;

namespace BrareVia.Tests.WheelPicker
{
    /// <summary>
    /// The wheel picker on a page, rendered by the platform: the renderer the picker registers makes
    /// the Android wheel view from the picker's definitions. (Forms is shared with the head's tests.)
    /// </summary>
    [Collection("BackendSettings")]
    public class WheelPickerTests
    {
        public WheelPickerTests()
        {
            // Forms is shared with other test classes in the same process, so only the first
            // constructor to run initializes it.
            if (!Forms.IsInitialized)
                Forms.Init(Android.App.Application.Context, null);
        }

        /// <summary>Letters on a wheel (circular or not), then two numbers, laid out on the screen's width.</summary>
        static (Picker picker, NativeWheelView wheels) Render(bool circular, params GridLength[] widths)
        {
            var picker = new Picker { ItemsSourceMulti = new List<IList<object>> { new List<object> { "a", "b", "c" }, new List<object> { "1", "2" } } };
            // A missing width falls back to default(GridLength), so Render(true) leaves both
            // wheels at that default.
            picker.WheelDefinitions.Add(new WheelDefinition { IsCircular = circular, Width = widths.ElementAtOrDefault(0) });
            picker.WheelDefinitions.Add(new WheelDefinition { Width = widths.ElementAtOrDefault(1) });
            // The picker goes onto a page, which gives it a parent; the page object itself is not
            // kept.
            new ContentPage { Content = picker };
            var renderer = Platform.CreateRendererWithContext(picker, Forms.Context);
            var wheels = (NativeWheelView)((ViewGroup)renderer.View).GetChildAt(0);
            // The view is measured within at most 1080×2340 px, then laid out at the full 1080
            // width and its measured height, so drawing and touches use a real size.
            wheels.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(1080, MeasureSpecMode.AtMost), Android.Views.View.MeasureSpec.MakeMeasureSpec(2340, MeasureSpecMode.AtMost));
            renderer.View.Layout(0, 0, 1080, wheels.MeasuredHeight);
            return (picker, wheels);
        }

        static List<(string text, float x, float y)> Drawn(NativeWheelView wheels)
        {
            var screen = Bitmap.CreateBitmap(1080, wheels.Height, Bitmap.Config.Argb8888);
            wheels.Draw(new Canvas(screen));
            return screen.DrawnTexts;
        }

        [Fact]
        public void TappingAnItem_ReachesSelectedItemsIndexAndSelectedItemIndexChanged_AndSelectedItemsIndexSelectsInTheView()
        {
            var (picker, wheels) = Render(true, GridLength.Star, GridLength.Star);
            var changes = new List<(int, int)>();
            picker.SelectedItemIndexChanged += (s, e) => changes.Add((e.WheelIndex, e.SelectedItemIndex));
            Assert.Equal(new[] { 0, 0 }, picker.SelectedItemsIndex);

            // This is one item height below the centre, so the tap selects the next item. For
            // example, a 500 px view with 5 visible items gives 250 + 100 = 350. Since both wheels
            // are star-sized, x = 1000 falls on wheel 1.
            var below = wheels.Height / 2f + wheels.Height / wheels.VisibleItemCount;
            foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
                wheels.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, 1000, below, 0));
            Assert.Equal(new[] { 0, 1 }, picker.SelectedItemsIndex);
            Assert.Equal(new[] { (1, 1) }, changes);

            picker.SelectedItemsIndex = (IntegerList)new IntegerListTypeConverter().ConvertFromInvariantString("2, 0");
            Assert.Equal(new[] { 2, 0 }, wheels.SelectedItemIndexes);
            // Setting "2, 0" moves wheel 0 from 0 to 2 and then wheel 1 from 1 back to 0. Each
            // change raises one event, in wheel order.
            Assert.Equal(new[] { (1, 1), (0, 2), (1, 0) }, changes);
        }

        [Fact]
        public void Spin_OnACircularWheel_TurnsAroundPastItsEnd()
        {
            var (picker, wheels) = Render(true);
            // Spinning back by one from index 0 wraps to the last letter, index 2, while the
            // number wheel stays at 0.
            picker.Spin(-1);
            Assert.Equal(new[] { 2, 0 }, picker.SelectedItemsIndex);
            Assert.Equal(2, wheels.GetSelectedItemIndex(0));
        }

        [Fact]
        public void Spin_IsRefused_OnANonCircularWheel_AndOnAWheelOutOfRange()
        {
            var (picker, wheels) = Render(false);
            // Wheel 0 is not circular here, so the spin is refused; with two wheels, the indexes 2
            // and -1 are out of range.
            Assert.Throws<ArgumentException>(() => picker.Spin(1, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => picker.Spin(1, 2));
            Assert.Throws<ArgumentOutOfRangeException>(() => picker.Spin(1, -1));
            Assert.Equal(new[] { 0, 0 }, wheels.SelectedItemIndexes);
        }

        [Fact]
        public void ItemWidths_AreWrittenOutForTheView_WhichLaysItsWheelsOutByThem()
        {
            var picker = new Picker();
            foreach (var width in new[] { GridLength.Auto, GridLength.Star, new GridLength(2.5, GridUnitType.Star), new GridLength(80) })
                picker.WheelDefinitions.Add(new WheelDefinition { Width = width });
            Assert.Equal("Auto * 2.5* 80", picker.GetItemWidths());

            // 80 dp is 220 px; the star wheel takes the rest after 12 dp (33 px) between the wheels.
            var (_, wheels) = Render(true, new GridLength(80), GridLength.Star);
            var selected = Drawn(wheels).Where(t => t.text == "a" || t.text == "1").Select(t => (t.text, t.x));
            // Each selected item is centred in its wheel. "a" sits at 220 / 2 = 110. The star
            // wheel starts at 220 + 33 = 253 and spans 1080 − 253 = 827 px, so "1" sits at 253 +
            // 413.5 = 666.5.
            Assert.Equal(new[] { ("a", 110f), ("1", 666.5f) }, selected);
        }

        [Fact]
        public void WithoutALicence_ThePickerRunsAsATrial_AndShowsTheTrialNotice()
        {
            Assert.Null(Config.License);
            var (_, wheels) = Render(true);
            Assert.True(LicenseValidator.IsLicensed()); // true means trial
            Assert.Contains(AppIdentity.TrialMessage, Drawn(wheels).Select(t => t.text));
        }
    }
}
