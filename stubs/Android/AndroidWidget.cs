// Stand-in for Android's Mono.Android / the JVM: the view-side peers the bindings name and the
// members the app calls (android.widget, android.text, android.util), written from the callers.
// A spannable string keeps its spans for whoever shows it; the log writes to the trace log.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Java.Lang.Object
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new Java.Lang.IndexOutOfBoundsException ($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
			spans.Add ((what, start, end));
		}

		/// <summary>The spans that overlap start..end, of the class given (all when null).</summary>
		public Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type)
			=> spans.Where (s => s.start <= end && s.end >= start && (type == null || Java.Lang.Class.FromType (s.what.GetType ()).Name == type.Name))
				.Select (s => s.what).ToArray ();

		public int GetSpanStart (Java.Lang.Object what) => spans.FirstOrDefault (s => s.what == what).start;
		public int GetSpanEnd (Java.Lang.Object what) => spans.FirstOrDefault (s => s.what == what).end;

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public override string ToString () => text;
	}

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Java.Lang.Object
	{
		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
		public int DensityDpi { get; set; }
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
