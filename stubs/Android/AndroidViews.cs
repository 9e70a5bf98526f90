// Stand-in for Android's Mono.Android: android.view as the app calls it, written from the callers.
// An activity's window keeps its flags, soft-input mode and status-bar colour.
using System;
using Android.Graphics;

namespace Android.Views
{
	[Flags]
	public enum SoftInput { StateUnspecified = 0, AdjustResize = 0x10, AdjustPan = 0x20 }

	[Flags]
	public enum WindowManagerFlags { TranslucentStatus = 0x4000000, DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000) }

	public class WindowManagerLayoutParams : Java.Lang.Object
	{
		public SoftInput SoftInputMode { get; set; }
		public WindowManagerFlags Flags { get; set; }
	}

	public class Window : Java.Lang.Object
	{
		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();
		public Color StatusBarColor { get; private set; }

		public void SetSoftInputMode (SoftInput mode) => Attributes.SoftInputMode = mode;
		public void AddFlags (WindowManagerFlags flags) => Attributes.Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Attributes.Flags &= ~flags;
		public void SetStatusBarColor (Color color) => StatusBarColor = color;
	}
}
