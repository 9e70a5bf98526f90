// Stand-in for Android's Mono.Android / the JVM: the view-side peers the bindings name and the
// members the app calls (android.widget, android.text, android.util), written from the callers.
// A spannable string keeps its spans for whoever shows it; a text view keeps its text and whether it
// shows it in capitals; a relative layout lays its children out from its top-left corner; the log
// writes to the trace log; layout attributes hold what a layout file would give a view.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Java.Lang.Object
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }

		public string Text { get; set; }
		public bool IsAllCaps { get; private set; }

		public void SetAllCaps (bool allCaps) => IsAllCaps = allCaps;

		/// <summary>Draws its text on its bottom line.</summary>
		protected override void OnDraw (Android.Graphics.Canvas canvas)
		{
			if (!string.IsNullOrEmpty (Text))
				canvas.DrawText (Text, 0, Height, null);
		}
	}

	/// <summary>A button; the platform's theme shows its text in capitals.</summary>
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { SetAllCaps (true); }
	}

	/// <summary>Lays each child out from its own top-left corner: the whole layout for a child that
	/// matches its parent, else the child's measured size.</summary>
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			for (var i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				child.Measure (ChildSpec (child.LayoutParameters?.Width, MeasuredWidth), ChildSpec (child.LayoutParameters?.Height, MeasuredHeight));
			}
		}

		static int ChildSpec (int? size, int parentSize)
			=> size >= 0 ? MeasureSpec.MakeMeasureSpec (size.Value, MeasureSpecMode.Exactly)
				: MeasureSpec.MakeMeasureSpec (parentSize, size == LayoutParams.MatchParent ? MeasureSpecMode.Exactly : MeasureSpecMode.AtMost);

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (var i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				child.Layout (0, 0, child.MeasuredWidth, child.MeasuredHeight);
			}
		}

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h) { }
		}
	}
}

namespace Android.Text
{
	[Register ("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
	public interface ITextWatcher : IJavaObject, IJavaPeerable { }

	[Flags]
	public enum SpanTypes { InclusiveInclusive = 18 }

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
	{
		readonly string text;
		readonly List<(Java.Lang.Object what, int start, int end)> spans = new List<(Java.Lang.Object, int, int)> ();

		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SpannableString (string source) { text = source ?? ""; }

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => spans.Add ((what, start, end));

		/// <summary>The spans that overlap start..end, of the class given (all when null).</summary>
		public Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type)
			=> spans.Where (s => s.start <= end && s.end >= start && (type == null || Java.Lang.Class.FromType (s.what.GetType ()).Name == type.Name))
				.Select (s => s.what).ToArray ();

		public int GetSpanStart (Java.Lang.Object what) => spans.FirstOrDefault (s => s.what == what).start;
		public int GetSpanEnd (Java.Lang.Object what) => spans.FirstOrDefault (s => s.what == what).end;

		public int Length () => text.Length;
		public override string ToString () => text;
	}

	/// <summary>A text whose spans can be changed (here: added), made from another text and its spans.</summary>
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public class SpannableStringBuilder : SpannableString
	{
		public SpannableStringBuilder (Java.Lang.ICharSequence text) : base (text?.ToString ())
		{
			if (text is SpannableString spanned)
				foreach (var span in spanned.GetSpans (0, text.Length (), null))
					SetSpan (span, spanned.GetSpanStart (span), spanned.GetSpanEnd (span), SpanTypes.InclusiveInclusive);
		}
	}

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Java.Lang.Object
	{
		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Text.Style
{
	/// <summary>Sets the text size of what it spans, in pixels.</summary>
	[Register ("android/text/style/AbsoluteSizeSpan", DoNotGenerateAcw = true)]
	public class AbsoluteSizeSpan : Java.Lang.Object
	{
		public AbsoluteSizeSpan (int size) { Size = size; }

		public int Size { get; }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable { }

	/// <summary>A screen's size and densities.</summary>
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float ScaledDensity { get; set; }
	}

	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			Trace.WriteLine ($"D/{tag}: {msg}");
			return 0;
		}
	}
}

namespace Android.StandIn
{
	/// <summary>The attributes a layout file gives a view, as the inflater resolves them: by attribute
	/// id, a bool, an int (an enum's value), a dimension in pixels (float), a Color, a string or a text
	/// array. A host or test makes them where a layout would be inflated.</summary>
	public sealed class LayoutAttributes : Java.Lang.Object, Android.Util.IAttributeSet
	{
		readonly Dictionary<int, object> values = new Dictionary<int, object> ();

		public object this [int attr] {
			get => values [attr];
			set => values [attr] = value;
		}

		public bool Contains (int attr) => values.ContainsKey (attr);
	}
}
