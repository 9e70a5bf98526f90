// Stand-in for Android's Mono.Android: android.graphics as the app calls it, written from the
// callers. Plain: a bitmap holds its size (a decoded resource the size its PNG file says and the
// resource it came from), the texts and bitmaps drawn on it, and draws nothing: compressed, it is a
// blank image of its size; a paint's font metrics follow its text size. A canvas's translation moves
// what is drawn after it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using BitMiracle.LibJpeg;
using Android.Content.Res;
using Android.StandIn;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb) : this (argb >> 16 & 0xFF, argb >> 8 & 0xFF, argb & 0xFF, argb >> 24 & 0xFF) { }

		public Color (int r, int g, int b, int a)
		{
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
			A = (byte) a;
		}

		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }

		public int ToArgb () => A << 24 | R << 16 | G << 8 | B;

		public static Color White => new Color (255, 255, 255, 255);

		/// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
		public static Color ParseColor (string colorString)
		{
			var argb = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			if (colorString.Length == 7)
				argb |= 0xFF000000;
			return new Color ((int) (argb >> 16 & 0xFF), (int) (argb >> 8 & 0xFF), (int) (argb & 0xFF), (int) (argb >> 24));
		}

		public override string ToString () => $"#{ToArgb ():X8}";
	}

	[Flags]
	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public class Typeface : Java.Lang.Object
	{
		Typeface () { }

		public static Typeface Default { get; } = new Typeface ();
		public static Typeface DefaultBold { get; } = new Typeface ();

		/// <summary>A font of the family in the style; the stand-in has one family, plain or bold.</summary>
		public static Typeface Create (string familyName, TypefaceStyle style) => style.HasFlag (TypefaceStyle.Bold) ? DefaultBold : Default;
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }

		/// <summary>The resource the bitmap was decoded from (0 for none).</summary>
		public int ResourceId { get; internal set; }

		/// <summary>What was drawn on the bitmap: each text with its position.</summary>
		public List<(string text, float x, float y)> DrawnTexts { get; } = new List<(string, float, float)> ();

		/// <summary>The bitmaps drawn on this one, each with its top-left corner.</summary>
		public List<(Bitmap bitmap, float left, float top)> DrawnBitmaps { get; } = new List<(Bitmap, float, float)> ();

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ($"No bitmap can be {width} by {height} pixels.");
			return new Bitmap (width, height);
		}

		/// <summary>A part of the source.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
				throw new Java.Lang.IllegalArgumentException ($"The part at ({x}, {y}), {width} by {height}, is not inside the {source.Width} by {source.Height} bitmap.");
			return new Bitmap (width, height) { ResourceId = source.ResourceId };
		}

		/// <summary>Writes the bitmap to the stream (a blank image of its size: nothing is drawn).</summary>
		public Task<bool> CompressAsync (CompressFormat format, int quality, Stream stream)
		{
			if (format != CompressFormat.Jpeg)
				throw new NotSupportedException ("The stand-in writes JPEG only.");
			var rows = new SampleRow [Height];
			var blank = new byte [Width * 3];
			for (var i = 0; i < Height; i++)
				rows [i] = new SampleRow (blank, Width, 8, 3);
			using (var jpeg = new JpegImage (rows, Colorspace.RGB))
				jpeg.WriteJpeg (stream, new CompressionParameters { Quality = quality });
			return Task.FromResult (true);
		}

		public void Recycle () { }

		public sealed class Config : Java.Lang.Object
		{
			Config () { }

			public static Config Argb8888 { get; } = new Config ();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat () { }

			public static CompressFormat Jpeg { get; } = new CompressFormat ();
		}
	}

	/// <summary>A surface frames are streamed to (a camera preview's).</summary>
	public class SurfaceTexture : Java.Lang.Object
	{
		public SurfaceTexture (int texName) { }
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InMutable { get; set; }
		}

		/// <summary>Decodes a PNG resource to a bitmap of its size; null when it is no PNG.</summary>
		public static Bitmap DecodeResource (Resources res, int id, Options opts)
		{
			var path = AppPackage.FileOf (id);
			if (path == null || !path.EndsWith (".png"))
				return null;
			var header = new byte [24];
			using (var file = File.OpenRead (path))
				if (file.Read (header, 0, 24) < 24)
					return null;
			int Int32At (int offset) => header [offset] << 24 | header [offset + 1] << 16 | header [offset + 2] << 8 | header [offset + 3];
			return new Bitmap (Int32At (16), Int32At (20)) { ResourceId = id };
		}
	}

	public class Rect : Java.Lang.Object
	{
		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1 }

	public class Paint : Java.Lang.Object
	{
		public enum Align { Left, Center, Right }

		public Paint (PaintFlags flags) { Flags = flags; }

		public PaintFlags Flags { get; }
		public Color Color { get; set; }
		public float TextSize { get; set; } = 12;
		public Align TextAlign { get; set; }
		public Typeface Typeface { get; private set; } = Typeface.Default;

		public Typeface SetTypeface (Typeface typeface) => Typeface = typeface;
		public float StrokeWidth { get; set; }

		/// <summary>The distance above the baseline (negative), in a typical sans-serif font's proportion.</summary>
		public float Ascent () => -0.928f * TextSize;
		public float Descent () => 0.244f * TextSize;
		/// <summary>The width of a text: about half its size per character, as a sans-serif font's average.</summary>
		public float MeasureText (string text) => 0.55f * TextSize * (text?.Length ?? 0);
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;

		public Canvas (Bitmap bitmap) { this.bitmap = bitmap; }

		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		readonly Stack<(float dx, float dy)> saved = new Stack<(float, float)> ();
		float dx, dy;

		/// <summary>Keeps the text at its place on the bitmap (after the canvas's translation).</summary>
		public void DrawText (string text, float x, float y, Paint paint) => bitmap.DrawnTexts.Add ((text, x + dx, y + dy));

		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) => this.bitmap.DrawnBitmaps.Add ((bitmap, left + dx, top + dy));

		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }

		/// <summary>Keeps the translation for Restore; returns the count of saved states before.</summary>
		public int Save ()
		{
			saved.Push ((dx, dy));
			return saved.Count - 1;
		}

		public void Translate (float x, float y)
		{
			dx += x;
			dy += y;
		}

		public void Restore () => (dx, dy) = saved.Pop ();

		public void RestoreToCount (int saveCount)
		{
			while (saved.Count > saveCount)
				Restore ();
		}
	}
}
