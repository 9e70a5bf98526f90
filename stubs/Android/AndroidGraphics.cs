// Stand-in for Android's Mono.Android: android.graphics as the app calls it, written from the
// callers. Plain: a bitmap holds its size (a decoded resource the size its PNG file says) and the
// texts drawn on it, and draws nothing; a paint's font metrics follow its text size.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;
using Android.StandIn;

namespace Android.Graphics
{
	public struct Color
	{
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
	}

	public class Typeface : Java.Lang.Object
	{
		Typeface () { }

		public static Typeface Default { get; } = new Typeface ();
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (int width, int height, bool mutable)
		{
			Width = width;
			Height = height;
			IsMutable = mutable;
		}

		public int Width { get; }
		public int Height { get; }
		public bool IsMutable { get; }

		/// <summary>What was drawn on the bitmap: each text with its position.</summary>
		public List<(string text, float x, float y)> DrawnTexts { get; } = new List<(string, float, float)> ();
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
			return new Bitmap (Int32At (16), Int32At (20), opts?.InMutable ?? false);
		}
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

		/// <summary>The distance above the baseline (negative), in a typical sans-serif font's proportion.</summary>
		public float Ascent () => -0.928f * TextSize;
		public float Descent () => 0.244f * TextSize;
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;

		public Canvas (Bitmap bitmap)
		{
			if (!bitmap.IsMutable)
				throw new Java.Lang.IllegalStateException ("Immutable bitmap passed to Canvas constructor");
			this.bitmap = bitmap;
		}

		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		public void DrawText (string text, float x, float y, Paint paint) => bitmap.DrawnTexts.Add ((text, x, y));
	}
}
