using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Valvonix.WheelPickerCore;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ARect = Android.Graphics.Rect;
using AView = Android.Views.View;
using NativeWheelView = Valvonix.WheelPickerCore.WheelPicker;

namespace Valvonix.WheelPickerForms.Droid
{
	/// <summary>
	/// Shows a WheelPicker as the Android wheel view: the view's wheels, widths, heights, aligns,
	/// fonts, colours and items come from the picker's definitions (a wheel with an item template
	/// shows each item as the template's view, rendered); the view's selection goes to
	/// SelectedItemsIndex, SelectedItemIndexChanged and Command, a SelectedItemsIndex set on the
	/// picker selects those items, and Spin() turns the view. Registered by WheelPickers.Declare().
	/// </summary>
	public class WheelPickerRenderer : ViewRenderer<WheelPicker, NativeWheelView>
	{
		static readonly string[] WheelProperties = {
			WheelPicker.WheelDefinitionsProperty.PropertyName, WheelPicker.HorizontalSpaceBetweenWheelsProperty.PropertyName,
			WheelPicker.SelectionLinesColorProperty.PropertyName, WheelPicker.ItemsSourceSimpleProperty.PropertyName,
			WheelPicker.ItemsSourceMultiProperty.PropertyName, WheelPicker.ItemTextFontProperty.PropertyName,
			WheelPicker.ItemTextColorProperty.PropertyName, WheelPicker.ItemTextSelectedColorProperty.PropertyName,
		};

		readonly Dictionary<AView, IVisualElementRenderer> itemRenderers = new Dictionary<AView, IVisualElementRenderer>();
		IList<DataTemplate> templates;
		bool applyingSelection;

		public WheelPickerRenderer(Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<WheelPicker> e)
		{
			base.OnElementChanged(e);
			if (e.OldElement != null)
				e.OldElement.TriggerSpinWheel -= OnTriggerSpinWheel;
			if (e.NewElement == null)
				return;
			if (Control == null) {
				var view = new NativeWheelView(Context);
				view.SelectedItemIndexChanged += OnSelectedItemIndexChanged;
				SetNativeControl(view);
			}
			e.NewElement.TriggerSpinWheel += OnTriggerSpinWheel;
			UpdateWheels();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == WheelPicker.SelectedItemsIndexProperty.PropertyName)
				UpdateSelection();
			else if (WheelProperties.Contains(e.PropertyName))
				UpdateWheels();
		}

		void UpdateWheels()
		{
			var picker = Element;
			var view = Control;
			var metrics = Context.Resources.DisplayMetrics;
			view.ItemWidths = picker.GetItemWidths();
			view.ItemHeights = string.Join(" ", picker.GetRowHeights().Select(h => h.ToString(CultureInfo.InvariantCulture)));
			view.ItemAligns = picker.GetItemAligns();
			view.WheelAligns = picker.GetWheelAlignments();
			view.IsWheelCircular = picker.GetIsWheelCircular();
			view.HorizontalSpaceBetweenWheels = (float)(picker.HorizontalSpaceBetweenWheels * metrics.Density);
			var font = picker.ItemTextFont;
			if (!font.IsDefault) {
				view.ItemTextSize = (float)(font.FontSize * metrics.ScaledDensity);
				view.ItemTypeface = Typeface.Create(font.FontFamily, (font.FontAttributes.HasFlag(FontAttributes.Bold) ? TypefaceStyle.Bold : TypefaceStyle.Normal)
					| (font.FontAttributes.HasFlag(FontAttributes.Italic) ? TypefaceStyle.Italic : TypefaceStyle.Normal));
			}
			if (!picker.ItemTextColor.IsDefault)
				view.ItemTextColor = ToAndroid(picker.ItemTextColor);
			if (!picker.ItemTextSelectedColor.IsDefault)
				view.SelectedItemTextColor = ToAndroid(picker.ItemTextSelectedColor);
			if (!picker.SelectionLinesColor.IsDefault)
				view.SelectionLinesColor = ToAndroid(picker.SelectionLinesColor);
			templates = picker.GetItemTemplates();
			view.ItemFactory = templates.Any(t => t != null) ? MakeItemView : null;
			var wheels = picker.WheelDefinitions.Count;
			view.ItemsSource = picker.ItemsSourceMulti?.Take(wheels).ToList() ?? Enumerable.Repeat(picker.ItemsSourceSimple, picker.ItemsSourceSimple == null ? 0 : wheels).ToList();
			UpdateSelection();
		}

		/// <summary>Selects the items SelectedItemsIndex names (those in range), then writes back what
		/// the view shows.</summary>
		void UpdateSelection()
		{
			var wanted = Element.SelectedItemsIndex;
			// The list is written once, at the end: Forms holds back a value set while the property
			// is being set, so one written per wheel would come back in the wrong order.
			applyingSelection = true;
			try {
				for (var wheel = 0; wanted != null && wheel < Math.Min(wanted.Count, Control.WheelCount); wheel++)
					if (wanted[wheel] >= 0 && wanted[wheel] < Control.ItemsSource[wheel].Count)
						Control.SetSelectedItemIndex(wheel, wanted[wheel]);
			} finally {
				applyingSelection = false;
			}
			if (wanted == null || !wanted.SequenceEqual(Control.SelectedItemIndexes))
				Element.SelectedItemsIndex = new IntegerList(Control.SelectedItemIndexes);
		}

		void OnSelectedItemIndexChanged(object sender, WheelChangedEventArgs e)
		{
			if (!applyingSelection)
				Element.SelectedItemsIndex = new IntegerList(Control.SelectedItemIndexes);
			Element.FireSelectedItemIndexChanged(e);
			if (Element.Command?.CanExecute(e) == true)
				Element.Command.Execute(e);
		}

		/// <summary>The item as its wheel's template shows it, bound to the item, in the item's
		/// place; null for a wheel without a template (it shows the item's text).</summary>
		AView MakeItemView(Context context, int wheelIndex, int itemIndex, AView reusableView, bool isSelected, object data, ARect rect, MeasureItem childChanged)
		{
			var template = templates.ElementAtOrDefault(wheelIndex);
			if (template == null)
				return null;
			if (reusableView == null || !itemRenderers.TryGetValue(reusableView, out var renderer)) {
				var content = (template as DataTemplateSelector)?.SelectTemplate(data, Element).CreateContent() ?? template.CreateContent();
				renderer = Platform.CreateRendererWithContext(content as View ?? ((ViewCell)content).View, context);
				itemRenderers[renderer.View] = renderer;
			}
			var item = renderer.Element;
			item.BindingContext = data;
			renderer.SetElement(item);
			var density = context.Resources.DisplayMetrics.Density;
			item.Layout(new Rectangle(0, 0, rect.Width() / density, rect.Height() / density));
			return renderer.View;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
				Element.TriggerSpinWheel -= OnTriggerSpinWheel;
			base.Dispose(disposing);
		}

		void OnTriggerSpinWheel(object sender, SpinWheelEventArgs e) => Control.Spin(e.Items, e.WheelIndex);

		static Android.Graphics.Color ToAndroid(Xamarin.Forms.Color color)
			=> new Android.Graphics.Color((int)(color.R * 255), (int)(color.G * 255), (int)(color.B * 255), (int)(color.A * 255));
	}
}
