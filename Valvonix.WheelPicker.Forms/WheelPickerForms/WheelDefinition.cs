/*
 * Describes one wheel of the picker as a bindable object, so each setting can be set in XAML or
 * through a binding. WheelPicker reads these values from each definition and turns them into lists
 * with one entry per wheel, in the order the definitions are listed.
 */
using Valvonix.WheelPickerCore;
using Xamarin.Forms;

namespace Valvonix.WheelPickerForms
{
	public sealed class WheelDefinition : BindableObject
	{
		/// <summary>
		/// Defaults to one star. WheelPicker writes this as "*", other star widths as for example
		/// "2*", absolute widths as plain numbers and auto widths as "Auto".
		/// </summary>
		public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(GridLength), typeof(WheelDefinition), GridLength.Star);
		public GridLength Width
		{
			get { return (GridLength)GetValue(WidthProperty); }
			set { SetValue(WidthProperty, value); }
		}

		/// <summary>
		/// GetItemAligns collects this value, while GetWheelAlignments collects Alignment below
		/// separately.
		/// </summary>
		public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(WheelItemAlign), typeof(WheelDefinition), WheelItemAlign.Center);
		public WheelItemAlign HorizontalOptions
		{
			get { return (WheelItemAlign)GetValue(HorizontalOptionsProperty); }
			set { SetValue(HorizontalOptionsProperty, value); }
		}

		public static readonly BindableProperty AlignmentProperty = BindableProperty.Create(nameof(Alignment), typeof(WheelItemAlign), typeof(WheelDefinition), WheelItemAlign.Center);
		public WheelItemAlign Alignment
		{
			get { return (WheelItemAlign)GetValue(AlignmentProperty); }
			set { SetValue(AlignmentProperty, value); }
		}

		/// <summary>
		/// Must be true before WheelPicker.Spin is called for this wheel, or Spin throws
		/// ArgumentException.
		/// </summary>
		public static readonly BindableProperty IsCircularProperty = BindableProperty.Create(nameof(IsCircular), typeof(bool), typeof(WheelDefinition), false);
		public bool IsCircular
		{
			get { return (bool)GetValue(IsCircularProperty); }
			set { SetValue(IsCircularProperty, value); }
		}

		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(WheelDefinition), null);
		public DataTemplate ItemTemplate
		{
			get { return (DataTemplate)GetValue(ItemTemplateProperty); }
			set { SetValue(ItemTemplateProperty, value); }
		}

		/// <summary>
		/// Defaults to 0, and GetRowHeights passes the value on unchanged.
		/// </summary>
		public static readonly BindableProperty RowHeightProperty = BindableProperty.Create(nameof(RowHeight), typeof(double), typeof(WheelDefinition), 0d);
		public double RowHeight
		{
			get { return (double)GetValue(RowHeightProperty); }
			set { SetValue(RowHeightProperty, value); }
		}
	}
}
