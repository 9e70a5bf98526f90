// Stand-in for Android's Mono.Android / the JVM: the view-side peers the bindings name
// (android.widget, android.text, android.util), written from the callers.
using System;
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

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object
	{
		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
}
