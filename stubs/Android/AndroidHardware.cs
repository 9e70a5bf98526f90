// Stand-in for Android's Mono.Android: android.hardware.Camera (the legacy camera API), written from
// the app's calls. The device has one back camera with a few preview sizes; it keeps its
// parameters and shows nothing. A released camera refuses further calls, as Android's does.
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace Android.Hardware
{
	public class Camera : Java.Lang.Object
	{
		static readonly (int width, int height) [] previewSizes = { (1920, 1080), (1280, 720), (960, 720), (640, 480) };

		Parameters parameters = new Parameters ((1920, 1080));
		bool released;

		Camera () { }

		public static Camera Open () => new Camera ();

		void CheckNotReleased ()
		{
			if (released)
				throw new Java.Lang.RuntimeException ("The camera was released and takes no more calls.");
		}

		/// <summary>A copy of the camera's parameters; SetParameters applies them.</summary>
		public Parameters GetParameters ()
		{
			CheckNotReleased ();
			return new Parameters ((parameters.PreviewSize.Width, parameters.PreviewSize.Height));
		}

		public void SetParameters (Parameters @params)
		{
			CheckNotReleased ();
			parameters = new Parameters ((@params.PreviewSize.Width, @params.PreviewSize.Height));
		}

		public void SetPreviewTexture (SurfaceTexture surfaceTexture) => CheckNotReleased ();

		public void SetDisplayOrientation (int degrees) => CheckNotReleased ();

		public void StartPreview () => CheckNotReleased ();

		public void StopPreview () => CheckNotReleased ();

		public void Release () => released = true;

		public class Parameters : Java.Lang.Object
		{
			internal Parameters ((int width, int height) previewSize) { PreviewSize = new Size (previewSize.width, previewSize.height); }

			public Size PreviewSize { get; private set; }

			public IList<Size> SupportedPreviewSizes => previewSizes.Select (s => new Size (s.width, s.height)).ToList ();

			public void SetPreviewSize (int width, int height) => PreviewSize = new Size (width, height);
		}

		public class Size : Java.Lang.Object
		{
			internal Size (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; }
			public int Height { get; }
		}
	}
}
