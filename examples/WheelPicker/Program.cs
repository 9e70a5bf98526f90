// Example: a time picker (hours on a circular wheel, quarter hours shown by an item template) on a Forms page, rendered as the
// Android platform does it; a spin, a tap on the second wheel, then what the picker selected and
// what its view drew (the trial notice without a licence).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Valvonix.WheelPickerCore;
using Valvonix.WheelPickerForms;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WheelPicker = Valvonix.WheelPickerForms.WheelPicker;

Forms.Init(Android.App.Application.Context, null);

var picker = new WheelPicker {
	ItemsSourceMulti = new List<IList<object>> {
		Enumerable.Range(0, 24).Select(h => (object)h.ToString("00")).ToList(),
		new List<object> { "00", "15", "30", "45" },
	},
	SelectedItemsIndex = new IntegerList { 22, 0 },
};
picker.WheelDefinitions.Add(new WheelDefinition { Width = GridLength.Auto, IsCircular = true, HorizontalOptions = WheelItemAlign.Right });
picker.WheelDefinitions.Add(new WheelDefinition { Width = GridLength.Star, ItemTemplate = new DataTemplate(() => {
	var minutes = new Label();
	minutes.SetBinding(Label.TextProperty, ".", stringFormat: ":{0}");
	return minutes;
}) });
picker.SelectedItemIndexChanged += (s, e) => Console.WriteLine($"wheel {e.WheelIndex} selects item {e.SelectedItemIndex}");
var page = new ContentPage { Title = "Departure", Content = picker };

var renderer = Platform.CreateRendererWithContext(picker, Forms.Context);
var wheels = (Valvonix.WheelPickerCore.WheelPicker)((ViewGroup)renderer.View).GetChildAt(0);
wheels.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(1080, MeasureSpecMode.AtMost), Android.Views.View.MeasureSpec.MakeMeasureSpec(2340, MeasureSpecMode.AtMost));
renderer.View.Layout(0, 0, 1080, wheels.MeasuredHeight);
Console.WriteLine($"{page.Title}: {picker.WheelDefinitions.Count} wheels, selected {string.Join(" ", picker.SelectedItemsIndex)}");

picker.Spin(3);
var rowHeight = wheels.Height / wheels.VisibleItemCount;
foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
	wheels.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, 900, wheels.Height / 2 + rowHeight, 0));
Console.WriteLine($"selected {string.Join(" ", picker.SelectedItemsIndex)}: {picker.ItemsSourceMulti[0][picker.SelectedItemsIndex[0]]}:{picker.ItemsSourceMulti[1][picker.SelectedItemsIndex[1]]}");

var screen = Bitmap.CreateBitmap(1080, wheels.MeasuredHeight, Bitmap.Config.Argb8888);
renderer.View.Draw(new Canvas(screen));
Console.WriteLine("drawn: " + string.Join(" | ", screen.DrawnTexts.Select(t => t.text)));
