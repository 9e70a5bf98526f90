/*
 * A Xamarin.Forms view that shows one or more wheels, each described by a WheelDefinition written
 * as its XAML content. Bindable properties hold the items, colours, font and selected indexes. The
 * internal Get methods flatten the definitions into per-wheel lists, in definition order, for code
 * that reads the picker's setup. Spin checks its arguments and then raises the internal
 * TriggerSpinWheel event, and FireSelectedItemIndexChanged passes selection changes on to public
 * subscribers. The first picker that is constructed registers a renderer for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Input;
using Valvonix.WheelPickerCore;
using Xamarin.Forms;

namespace Valvonix.WheelPickerForms
{
	[ContentProperty(nameof(WheelDefinitions))]
	public class WheelPicker : View
	{
		/// <summary>
		/// Each instance takes its own number from the shared counter. Interlocked.Add returns the
		/// value after adding, so the first picker gets 2, the next 3.
		/// </summary>
		internal readonly int ObjectIndex = Interlocked.Add(ref objectIndex, 1);
		private static int objectIndex = 1;

		/// <summary>
		/// Stays 0 until the first constructor runs. CompareExchange switches it to 1 in one atomic
		/// step, so only one constructor calls VerifyRegisterRenderer, even when pickers are
		/// created on several threads.
		/// </summary>
		private static int renderedVerified = 0;

		public WheelPicker()
		{
			if (Interlocked.CompareExchange(ref renderedVerified, 1, 0) == 0)
				VerifyRegisterRenderer();
		}

		/// <summary>
		/// Raised only by Spin, and only after its checks pass.
		/// </summary>
		internal event EventHandler<SpinWheelEventArgs> TriggerSpinWheel;
		public event EventHandler<WheelChangedEventArgs> SelectedItemIndexChanged;

		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(WheelPicker), null);
		public static readonly BindableProperty HorizontalSpaceBetweenWheelsProperty = BindableProperty.Create(nameof(HorizontalSpaceBetweenWheels), typeof(double), typeof(WheelPicker), 12d);
		public static readonly BindableProperty SelectionLinesColorProperty = BindableProperty.Create(nameof(SelectionLinesColor), typeof(Color), typeof(WheelPicker), Color.Default);
		public static readonly BindableProperty ItemsSourceSimpleProperty = BindableProperty.Create(nameof(ItemsSourceSimple), typeof(IList<object>), typeof(WheelPicker), null);
		public static readonly BindableProperty ItemsSourceMultiProperty = BindableProperty.Create(nameof(ItemsSourceMulti), typeof(IList<IList<object>>), typeof(WheelPicker), null);
		/// <summary>
		/// OneWayToSource: the picker pushes its selection out to a bound source and does not read
		/// one in.
		/// </summary>
		public static readonly BindableProperty SelectedItemsIndexProperty = BindableProperty.Create(nameof(SelectedItemsIndex), typeof(IntegerList), typeof(WheelPicker), null, BindingMode.OneWayToSource);

		/// <summary>
		/// validateValue rejects null, and defaultValueCreator gives each picker its own empty
		/// list, so pickers never share one default instance.
		/// </summary>
		public static readonly BindableProperty WheelDefinitionsProperty = BindableProperty.Create(nameof(WheelDefinitions), typeof(IList<WheelDefinition>), typeof(WheelPicker), null,
																								   validateValue: (bindable, value) => value != null,
																								   propertyChanged: (bindable, value, newValue) =>
																								   ((WheelPicker)bindable).WheelDefinitions = (IList<WheelDefinition>)newValue,
																								   defaultValueCreator: bindable => new List<WheelDefinition>());

		public static readonly BindableProperty ItemTextFontProperty = BindableProperty.Create(nameof(ItemTextFont), typeof(Font), typeof(WheelPicker), Font.Default);
		public static readonly BindableProperty ItemTextColorProperty = BindableProperty.Create(nameof(ItemTextColor), typeof(Color), typeof(WheelPicker), Color.Default);
		public static readonly BindableProperty ItemTextSelectedColorProperty = BindableProperty.Create(nameof(ItemTextSelectedColor), typeof(Color), typeof(WheelPicker), Color.Default);


		public IList<WheelDefinition> WheelDefinitions
		{
			get { return (IList<WheelDefinition>)GetValue(WheelDefinitionsProperty); }
			set { SetValue(WheelDefinitionsProperty, value); }
		}

		public ICommand Command
		{
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}

		public double HorizontalSpaceBetweenWheels
		{
			get { return (double)GetValue(HorizontalSpaceBetweenWheelsProperty); }
			set { SetValue(HorizontalSpaceBetweenWheelsProperty, value); }
		}

		public Font ItemTextFont
		{
			get { return (Font)GetValue(ItemTextFontProperty); }
			set { SetValue(ItemTextFontProperty, value); }
		}

		public Color ItemTextColor
		{
			get { return (Color)GetValue(ItemTextColorProperty); }
			set { SetValue(ItemTextColorProperty, value); }
		}

		public Color ItemTextSelectedColor
		{
			get { return (Color)GetValue(ItemTextSelectedColorProperty); }
			set { SetValue(ItemTextSelectedColorProperty, value); }
		}

		public Color SelectionLinesColor
		{
			get { return (Color)GetValue(SelectionLinesColorProperty); }
			set { SetValue(SelectionLinesColorProperty, value); }
		}

		public IList<object> ItemsSourceSimple
		{
			get { return (IList<object>)GetValue(ItemsSourceSimpleProperty); }
			set { SetValue(ItemsSourceSimpleProperty, value); }
		}

		public IList<IList<object>> ItemsSourceMulti
		{
			get { return (IList<IList<object>>)GetValue(ItemsSourceMultiProperty); }
			set { SetValue(ItemsSourceMultiProperty, value); }
		}

		public IntegerList SelectedItemsIndex
		{
			get { return (IntegerList)GetValue(SelectedItemsIndexProperty); }
			set { SetValue(SelectedItemsIndexProperty, value); }
		}

		/// <summary>
		/// Only the wheel index and that wheel's IsCircular flag are checked. items is passed on as
		/// it is, with no range or sign check. If no handler is attached, nothing happens after the
		/// checks.
		/// </summary>
		public void Spin(int items, int wheelIndex = 0)
		{
			if (wheelIndex < 0 || wheelIndex >= WheelDefinitions.Count)
				throw new ArgumentOutOfRangeException(nameof(wheelIndex));
			if (!WheelDefinitions[wheelIndex].IsCircular)
				throw new ArgumentException($"Can not Spin(): wheel {wheelIndex} is not circular. Set IsCircular=\"true\" on its WheelDefinition.", nameof(wheelIndex));
			TriggerSpinWheel?.Invoke(this, new SpinWheelEventArgs(items, wheelIndex));
		}

		/// <summary>
		/// WheelPickers.Declare has its own once-only flag as well.
		/// </summary>
		private static void VerifyRegisterRenderer()
		{
			WheelPickers.Declare();
		}

		#region innards

		/// <summary>
		/// Like the other Get methods, this yields null when WheelDefinitions is null; otherwise it
		/// returns one entry per definition, in the same order.
		/// </summary>
		internal IList<WheelItemAlign> GetItemAligns()
		{
			return WheelDefinitions?.Select(e => e.HorizontalOptions).ToList();
		}

		/// <returns>string with Widths comma-separated</returns>
		internal string GetItemWidths()
		{
			// Each width is followed by a space and the last space is trimmed. Auto, 1 star, 2.5
			// star and 40 give "Auto * 2.5* 40", and the invariant culture keeps the decimal
			// separator a dot. With no definitions the result is an empty string.
			return WheelDefinitions?.Aggregate(new StringBuilder(), (sb, def) =>
				sb.Append(def.Width.IsAuto ? "Auto" : def.Width.IsStar ? (def.Width.Value == 1.0 ? "*" : string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}*", def.Width.Value)) : string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", def.Width.Value))
				.Append(" "))
			.ToString().TrimEnd();
		}

		internal IList<WheelItemAlign> GetWheelAlignments()
		{
			return WheelDefinitions?.Select(e => e.Alignment).ToList();
		}

		internal IList<bool> GetIsWheelCircular()
		{
			return WheelDefinitions?.Select(e => e.IsCircular).ToList();
		}

		internal IList<DataTemplate> GetItemTemplates()
		{
			return WheelDefinitions?.Select(e => e.ItemTemplate).ToList();
		}

		internal IList<double> GetRowHeights()
		{
			return WheelDefinitions?.Select(e => e.RowHeight).ToList();
		}

		/// <summary>
		/// Called from outside this class to pass a selection change on to public subscribers;
		/// nothing is raised when there are none.
		/// </summary>
		internal void FireSelectedItemIndexChanged(WheelChangedEventArgs args)
		{
			SelectedItemIndexChanged?.Invoke(this, args);
		}

		#endregion
	}
}
