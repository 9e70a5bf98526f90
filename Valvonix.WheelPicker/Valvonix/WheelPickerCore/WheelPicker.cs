using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Licensing;
using Microsoft.Extensions.Logging;

namespace Valvonix.WheelPickerCore
{
	/// <summary>
	/// Wheels side by side, each a column of items turning around the selection row in the middle.
	/// Its settings are the WheelPicker styleable attributes (read from the attribute set when the
	/// view is inflated) and the same settings from code; the per-wheel lists (widths, heights,
	/// aligns, circular) take one entry per wheel, separated by spaces or commas where they are text.
	/// A wheel shows its items as text, or as the views an ItemFactory makes. Without a valid
	/// licence the picker runs as a trial and draws the trial notice under its wheels.
	/// </summary>
	public class WheelPicker : View
	{
		static readonly char[] Separators = { ' ', ',' };

		readonly bool isTrial;
		readonly Paint paint = new Paint(PaintFlags.AntiAlias);
		readonly Dictionary<(int wheel, int row), View> itemViews = new Dictionary<(int, int), View>();
		IList<IList<object>> itemsSource = new List<IList<object>>();
		readonly List<int> selected = new List<int>();
		int selectedItem;
		(int wheel, float y)? touchDown;

		public WheelPicker(Context context) : this(context, null) { }

		public WheelPicker(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

		public WheelPicker(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			// IsLicensed is true while there is no valid licence (trial); its first touch prints the
			// trial notice once per process.
			isTrial = LicenseValidator.IsLicensed();

			var density = context.Resources.DisplayMetrics.Density;
			var attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.WheelPicker, defStyleAttr, Resource.Style.WheelPickerStyle);
			try {
				Gravity = (GravityFlags)attributes.GetInt(Resource.Styleable.WheelPicker_android_gravity, (int)GravityFlags.Center);
				EnableTrace = attributes.GetBoolean(Resource.Styleable.WheelPicker_enableTrace, false);
				FadingItems = attributes.GetBoolean(Resource.Styleable.WheelPicker_fadingItems, true);
				HorizontalSpaceBetweenWheels = attributes.GetDimension(Resource.Styleable.WheelPicker_horizontalSpaceBetweenWheels, 12 * density);
				IsCurved = attributes.GetBoolean(Resource.Styleable.WheelPicker_isCurved, false);
				ItemAlign = (WheelItemAlign)attributes.GetInt(Resource.Styleable.WheelPicker_itemAlign, (int)WheelItemAlign.Center);
				ItemAligns = ParseAligns(attributes.GetString(Resource.Styleable.WheelPicker_itemAligns));
				ItemHeights = attributes.GetString(Resource.Styleable.WheelPicker_itemHeights);
				ItemTextSize = attributes.GetDimension(Resource.Styleable.WheelPicker_itemTextSize, 16 * context.Resources.DisplayMetrics.ScaledDensity);
				ItemWidths = attributes.GetString(Resource.Styleable.WheelPicker_itemWidths);
				SelectedItemTextColor = attributes.GetColor(Resource.Styleable.WheelPicker_selectedItemTextColor, unchecked((int)0xFF000000));
				SelectionLinesColor = attributes.GetColor(Resource.Styleable.WheelPicker_selectionLinesColor, unchecked((int)0xFF808080));
				SelectionLinesThickness = attributes.GetDimension(Resource.Styleable.WheelPicker_selectionLinesThickness, density);
				ShowSelectionLines = attributes.GetBoolean(Resource.Styleable.WheelPicker_showSelectionLines, true);
				VerticalSpaceBetweenItems = attributes.GetDimension(Resource.Styleable.WheelPicker_verticalSpaceBetweenItems, 4 * density);
				VisibleItemCount = attributes.GetInt(Resource.Styleable.WheelPicker_visibleItemCount, 5);
				ItemTextColor = attributes.GetColor(Resource.Styleable.WheelPicker_wp_itemTextColor, unchecked((int)0xFF808080));
				selectedItem = attributes.GetInt(Resource.Styleable.WheelPicker_selectedItem, 0);
				// One array of items, shown by every wheel the item widths name (at least one).
				var items = attributes.GetTextArray(Resource.Styleable.WheelPicker_itemsSource);
				if (items != null)
					ItemsSource = Enumerable.Repeat<IList<object>>(items.Cast<object>().ToList(), Math.Max(1, Split(ItemWidths).Length)).ToList();
			} finally {
				attributes.Recycle();
			}
		}

		/// <summary>Raised when a wheel's selected item changes, by the user, by code or by a spin.</summary>
		public event EventHandler<WheelChangedEventArgs> SelectedItemIndexChanged;

		/// <summary>Where the wheels go in the view when their widths leave room (no star width).</summary>
		public GravityFlags Gravity { get; set; }
		/// <summary>Logs layout and selection changes through Config.NativeLogger.</summary>
		public bool EnableTrace { get; set; }
		public bool FadingItems { get; set; }
		public float HorizontalSpaceBetweenWheels { get; set; }
		public bool IsCurved { get; set; }
		/// <summary>The item align of the wheels ItemAligns leaves out.</summary>
		public WheelItemAlign ItemAlign { get; set; }
		/// <summary>Per wheel: where an item goes within its wheel's items.</summary>
		public IList<WheelItemAlign> ItemAligns { get; set; }
		/// <summary>Per wheel: where a wheel's items go within its column.</summary>
		public IList<WheelItemAlign> WheelAligns { get; set; }
		/// <summary>Per wheel: whether it turns around from its last item to its first.</summary>
		public IList<bool> IsWheelCircular { get; set; }
		/// <summary>Per wheel, in dp: a row's height; 0 or none for the text's height.</summary>
		public string ItemHeights { get; set; }
		/// <summary>Per wheel: "Auto" (its widest item), "*" or "2.5*" (a share of the room left) or dp.</summary>
		public string ItemWidths { get; set; }
		public float ItemTextSize { get; set; }
		public Typeface ItemTypeface { get; set; } = Typeface.Default;
		public Color ItemTextColor { get; set; }
		public Color SelectedItemTextColor { get; set; }
		public Color SelectionLinesColor { get; set; }
		public float SelectionLinesThickness { get; set; }
		public bool ShowSelectionLines { get; set; }
		public float VerticalSpaceBetweenItems { get; set; }
		public int VisibleItemCount { get; set; }
		/// <summary>Makes the view of each item shown, in place of its text.</summary>
		public ItemFactoryDelegate ItemFactory { get; set; }

		/// <summary>The items of each wheel; a wheel starts on the selectedItem attribute's index
		/// (or its last item), a wheel kept from before keeps its selection.</summary>
		public IList<IList<object>> ItemsSource {
			get => itemsSource;
			set {
				itemsSource = value ?? new List<IList<object>>();
				for (var wheel = 0; wheel < itemsSource.Count; wheel++) {
					var count = itemsSource[wheel]?.Count ?? 0;
					var index = Math.Max(0, Math.Min(wheel < selected.Count ? selected[wheel] : selectedItem, count - 1));
					if (wheel < selected.Count)
						selected[wheel] = index;
					else
						selected.Add(index);
				}
				selected.RemoveRange(itemsSource.Count, selected.Count - itemsSource.Count);
				itemViews.Clear();
				Trace("items of {0} wheels", itemsSource.Count);
				RequestLayout();
				Invalidate();
			}
		}

		public int WheelCount => itemsSource.Count;

		public IList<int> SelectedItemIndexes => selected.ToList();

		public int GetSelectedItemIndex(int wheelIndex) => selected[CheckWheel(wheelIndex)];

		public void SetSelectedItemIndex(int wheelIndex, int itemIndex)
		{
			if (itemIndex < 0 || itemIndex >= ItemCount(CheckWheel(wheelIndex)))
				throw new ArgumentOutOfRangeException(nameof(itemIndex));
			if (selected[wheelIndex] == itemIndex)
				return;
			selected[wheelIndex] = itemIndex;
			Trace("wheel {0} selects item {1}", wheelIndex, itemIndex);
			Invalidate();
			SelectedItemIndexChanged?.Invoke(this, new WheelChangedEventArgs(wheelIndex, itemIndex));
		}

		/// <summary>Turns a wheel by a number of items (negative turns back): a circular wheel turns
		/// around past its ends, another stops at its first or last item.</summary>
		public void Spin(int items, int wheelIndex)
		{
			var count = ItemCount(CheckWheel(wheelIndex));
			if (count == 0)
				return;
			var index = selected[wheelIndex] + items;
			index = IsCircular(wheelIndex) ? (index % count + count) % count : Math.Max(0, Math.Min(index, count - 1));
			Trace("wheel {0} spins {1} items", wheelIndex, items);
			SetSelectedItemIndex(wheelIndex, index);
		}

		/// <summary>A tap on a row selects it; a drag turns the wheel under it by the rows it covers.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			switch (e.Action) {
			case MotionEventActions.Down:
				var wheel = Columns().FindIndex(c => e.GetX() >= c.left && e.GetX() < c.right);
				touchDown = wheel < 0 ? null : (wheel, e.GetY());
				return wheel >= 0;
			case MotionEventActions.Up when touchDown != null:
				var (w, downY) = touchDown.Value;
				touchDown = null;
				var moved = downY - e.GetY();
				var rows = (int)Math.Round(Math.Abs(moved) > RowHeight(w) / 2 ? moved / RowHeight(w) : (e.GetY() - Height / 2f) / RowHeight(w));
				Spin(rows, w);
				return true;
			case MotionEventActions.Cancel:
				touchDown = null;
				return true;
			}
			return touchDown != null;
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			var wheels = Enumerable.Range(0, WheelCount).ToList();
			var width = wheels.Sum(w => WheelWidth(w) is var (value, star) && !star ? value : AutoWidth(w)) + Spaces();
			var height = VisibleItemCount * wheels.Select(RowHeight).DefaultIfEmpty(TextRowHeight()).Max();
			SetMeasuredDimension(ResolveSize((int)Math.Ceiling(width), widthMeasureSpec), ResolveSize((int)Math.Ceiling(height), heightMeasureSpec));
			Trace("measured {0}x{1}", MeasuredWidth, MeasuredHeight);
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			var columns = Columns();
			var centerY = Height / 2f;
			for (var wheel = 0; wheel < WheelCount; wheel++)
				DrawWheel(canvas, wheel, columns[wheel], centerY);
			if (ShowSelectionLines && WheelCount > 0) {
				var half = Enumerable.Range(0, WheelCount).Max(RowHeight) / 2;
				paint.Color = SelectionLinesColor;
				paint.StrokeWidth = SelectionLinesThickness;
				canvas.DrawLine(0, centerY - half, Width, centerY - half, paint);
				canvas.DrawLine(0, centerY + half, Width, centerY + half, paint);
			}
			if (isTrial) {
				paint.Color = new Color(255, 0, 0, 255);
				paint.TextSize = ItemTextSize / 2;
				paint.TextAlign = Paint.Align.Left;
				canvas.DrawText(AppIdentity.TrialMessage, 0, Height - paint.Descent(), paint);
			}
		}

		void DrawWheel(Canvas canvas, int wheel, (float left, float right) column, float centerY)
		{
			var count = ItemCount(wheel);
			var half = VisibleItemCount / 2;
			var rowHeight = RowHeight(wheel);
			// The wheel's items take their widest item's width, placed in the column by the wheel's
			// align; an item goes within them by its item align.
			var block = Math.Min(AutoWidth(wheel), column.right - column.left);
			var left = Place(WheelAligns?.Skip(wheel).FirstOr(WheelItemAlign.Center) ?? WheelItemAlign.Center, column.left, column.right - column.left - block);
			var itemAlign = ItemAligns?.Skip(wheel).FirstOr(ItemAlign) ?? ItemAlign;
			for (var row = -half; row <= half; row++) {
				var index = selected[wheel] + row;
				if (IsCircular(wheel) && count > 0)
					index = (index % count + count) % count;
				if (index < 0 || index >= count)
					continue;
				// A curved wheel shows its rows on a drum: a row further from the selection stands
				// closer to the next one and smaller.
				var angle = IsCurved ? row * 90.0 / (half + 1) : 0;
				var scale = (float)Math.Cos(angle.ToRadians());
				var y = IsCurved ? centerY + (float)Math.Sin(angle.ToRadians()) * rowHeight * (half + 1) * 2 / (float)Math.PI : centerY + row * rowHeight;
				var color = row == 0 ? SelectedItemTextColor : ItemTextColor;
				if (FadingItems && row != 0)
					color = new Color(color.R, color.G, color.B, color.A * (half + 1 - Math.Abs(row)) / (half + 1));
				var data = itemsSource[wheel][index];
				if (ItemFactory != null && DrawItemView(canvas, wheel, row, index, data, new Rect((int)left, (int)(y - rowHeight * scale / 2), (int)(left + block), (int)(y + rowHeight * scale / 2))))
					continue;
				paint.Color = color;
				paint.TextSize = ItemTextSize * scale;
				paint.SetTypeface(ItemTypeface);
				paint.TextAlign = itemAlign == WheelItemAlign.Left ? Paint.Align.Left : itemAlign == WheelItemAlign.Right ? Paint.Align.Right : Paint.Align.Center;
				var x = itemAlign == WheelItemAlign.Left ? left : itemAlign == WheelItemAlign.Right ? left + block : left + block / 2;
				canvas.DrawText(data?.ToString() ?? "", x, y - (paint.Ascent() + paint.Descent()) / 2, paint);
			}
		}

		/// <summary>Draws the view the item factory makes for an item; false when it makes none (the
		/// item is drawn as text).</summary>
		bool DrawItemView(Canvas canvas, int wheel, int row, int index, object data, Rect rect)
		{
			itemViews.TryGetValue((wheel, row), out var reusable);
			var view = ItemFactory(Context, wheel, index, reusable, row == 0, data, rect, (child, invalidate) => {
				LayOut(child, rect);
				if (invalidate)
					Invalidate();
			});
			if (view == null)
				return false;
			itemViews[(wheel, row)] = view;
			LayOut(view, rect);
			var saved = canvas.Save();
			canvas.Translate(rect.Left, rect.Top);
			view.Draw(canvas);
			canvas.RestoreToCount(saved);
			return true;
		}

		static void LayOut(View view, Rect rect)
		{
			view.Measure(MeasureSpec.MakeMeasureSpec(rect.Width(), MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(rect.Height(), MeasureSpecMode.Exactly));
			view.Layout(0, 0, rect.Width(), rect.Height());
		}

		/// <summary>Each wheel's column, left to right: fixed widths first, then the room left shared
		/// by the star widths; with no star, the wheels go where Gravity says.</summary>
		List<(float left, float right)> Columns()
		{
			var widths = Enumerable.Range(0, WheelCount).Select(WheelWidth).ToList();
			var room = Math.Max(0, Width - widths.Where(w => !w.star).Sum(w => w.value) - Spaces());
			var stars = widths.Where(w => w.star).Sum(w => w.value);
			var x = stars > 0 ? 0 : Place(AlignOf(Gravity), 0, room);
			var columns = new List<(float, float)>();
			foreach (var (value, star) in widths) {
				var width = star ? room * value / stars : value;
				columns.Add((x, x + width));
				x += width + HorizontalSpaceBetweenWheels;
			}
			return columns;
		}

		/// <summary>A wheel's width: (px, false) for dp or Auto, (share, true) for a star.</summary>
		(float value, bool star) WheelWidth(int wheel)
		{
			var text = Split(ItemWidths).Skip(wheel).FirstOr("*");
			if (text.Equals("Auto", StringComparison.OrdinalIgnoreCase))
				return (AutoWidth(wheel), false);
			if (text.EndsWith("*"))
				return (text.Length == 1 ? 1 : float.Parse(text.TrimEnd('*'), CultureInfo.InvariantCulture), true);
			return (float.Parse(text, CultureInfo.InvariantCulture) * Resources.DisplayMetrics.Density, false);
		}

		float AutoWidth(int wheel)
		{
			paint.TextSize = ItemTextSize;
			paint.SetTypeface(ItemTypeface);
			return (itemsSource[wheel] ?? new List<object>()).Select(i => paint.MeasureText(i?.ToString() ?? "")).DefaultIfEmpty(0).Max();
		}

		float RowHeight(int wheel)
		{
			var height = Split(ItemHeights).Skip(wheel).Select(h => float.Parse(h, CultureInfo.InvariantCulture)).FirstOr(0);
			return height > 0 ? height * Resources.DisplayMetrics.Density : TextRowHeight();
		}

		float TextRowHeight()
		{
			paint.TextSize = ItemTextSize;
			return paint.Descent() - paint.Ascent() + VerticalSpaceBetweenItems;
		}

		float Spaces() => Math.Max(0, WheelCount - 1) * HorizontalSpaceBetweenWheels;

		int ItemCount(int wheel) => itemsSource[wheel]?.Count ?? 0;

		bool IsCircular(int wheel) => IsWheelCircular?.Skip(wheel).FirstOr(false) ?? false;

		int CheckWheel(int wheelIndex)
		{
			if (wheelIndex < 0 || wheelIndex >= WheelCount)
				throw new ArgumentOutOfRangeException(nameof(wheelIndex));
			return wheelIndex;
		}

		static float Place(WheelItemAlign align, float start, float room)
			=> align == WheelItemAlign.Left ? start : align == WheelItemAlign.Right ? start + room : start + room / 2;

		static WheelItemAlign AlignOf(GravityFlags gravity)
		{
			var horizontal = gravity & GravityFlags.HorizontalGravityMask;
			return horizontal == GravityFlags.Left ? WheelItemAlign.Left : horizontal == GravityFlags.Right ? WheelItemAlign.Right : WheelItemAlign.Center;
		}

		static string[] Split(string text) => text?.Split(Separators, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];

		static IList<WheelItemAlign> ParseAligns(string text)
			=> Split(text).Select(a => (WheelItemAlign)Enum.Parse(typeof(WheelItemAlign), a, true)).ToList();

		void Trace(string message, params object[] args)
		{
			if (EnableTrace)
				Config.NativeLogger?.LogDebug("WheelPicker: " + message, args);
		}
	}
}
