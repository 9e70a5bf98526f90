// Stand-in for Android's Mono.Android: android.view as the app calls it, written from the callers.
// An activity's window keeps its flags, soft-input mode and status-bar colour. A view keeps its
// context, its measured size and the bounds it was laid out in, and draws nothing; a touch sent to
// it (DispatchTouchEvent, as the OS does) goes to its Touch handlers, then to OnTouchEvent. Drawn on
// a canvas (Draw, as the OS does when it shows it), a view draws itself, then a view group its
// children at their places; with no screen, Invalidate and RequestLayout wait for the next Draw and
// Measure. A texture view's surface becomes available once it is laid out with a size.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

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

		public void SetSoftInputMode (SoftInput mode) => Attributes.SoftInputMode = mode;
		public void AddFlags (WindowManagerFlags flags) => Attributes.Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Attributes.Flags &= ~flags;
		public Color StatusBarColor { get; private set; }

		public void SetStatusBarColor (Color color) => StatusBarColor = color;
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }

		/// <summary>A view inflated from a layout, with the layout's attributes (see Context.ObtainStyledAttributes).</summary>
		public View (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this (context) { }

		public Context Context { get; }
		public Android.Content.Res.Resources Resources => Context.Resources;
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>By default a view takes the size its parent offers (0 when unspecified).</summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		/// <summary>Places the view in its parent's coordinates, then lets it lay out its content.</summary>
		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		/// <summary>The size a view wants, within what its parent's measure spec allows.</summary>
		public static int ResolveSize (int size, int measureSpec)
		{
			var specSize = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Exactly: return specSize;
			case MeasureSpecMode.AtMost: return Math.Min (size, specSize);
			default: return size;
			}
		}

		public void Invalidate () { }

		public void RequestLayout () { }

		public void Draw (Canvas canvas)
		{
			OnDraw (canvas);
			DispatchDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas) { }

		protected virtual void DispatchDraw (Canvas canvas) { }

		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>Delivers a touch as the OS does: to the Touch handlers first, then to OnTouchEvent
		/// unless a handler took it.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public static class MeasureSpec
		{
			const int ModeMask = unchecked ((int) 0xC0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | (int) mode;
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}
	}

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000) }

	[Flags]
	public enum GravityFlags { Left = 3, Right = 5, CenterHorizontal = 1, CenterVertical = 16, Center = 17, HorizontalGravityMask = 7 }

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		/// <summary>Draws each child at its place in the group.</summary>
		protected override void DispatchDraw (Canvas canvas)
		{
			foreach (var child in children) {
				var saved = canvas.Save ();
				canvas.Translate (child.Left, child.Top);
				child.Draw (canvas);
				canvas.RestoreToCount (saved);
			}
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	/// <summary>A touch: its action and where it happened, in the view's coordinates.</summary>
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent () { }

		public MotionEventActions Action { get; private set; }

		float x, y;

		public float GetX () => x;
		public float GetY () => y;

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent { Action = action, x = x, y = y };
	}

	/// <summary>A menu's items, in order.</summary>
	public interface IMenu : IJavaObject
	{
		IMenuItem Add (string title);
		IMenuItem GetItem (int index);
		int Size ();
	}

	public interface IMenuItem : IJavaObject
	{
		Java.Lang.ICharSequence TitleFormatted { get; }
		IMenuItem SetTitle (Java.Lang.ICharSequence title);
	}

	/// <summary>Shows a stream of frames (a camera's preview); the stand-in's surface becomes available
	/// once the view is laid out with a size, and its bitmap is a frame of the view's size.</summary>
	[Register ("android/view/TextureView", DoNotGenerateAcw = true)]
	public class TextureView : View
	{
		public TextureView (Context context) : base (context) { }

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }
		public SurfaceTexture SurfaceTexture { get; private set; }
		public bool IsAvailable => SurfaceTexture != null;

		/// <summary>The frame shown now, the size of the view; null before the surface is available.</summary>
		public Bitmap Bitmap => IsAvailable ? Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888) : null;

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			if (!changed || Width <= 0 || Height <= 0)
				return;
			if (SurfaceTexture == null) {
				SurfaceTexture = new SurfaceTexture (0);
				SurfaceTextureListener?.OnSurfaceTextureAvailable (SurfaceTexture, Width, Height);
			} else
				SurfaceTextureListener?.OnSurfaceTextureSizeChanged (SurfaceTexture, Width, Height);
		}

		[Register ("android/view/TextureView$SurfaceTextureListener", "", "Android.Views.TextureView/ISurfaceTextureListenerInvoker")]
		public interface ISurfaceTextureListener : IJavaObject
		{
			void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);
			bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
			void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height);
			void OnSurfaceTextureUpdated (SurfaceTexture surface);
		}
	}
}
