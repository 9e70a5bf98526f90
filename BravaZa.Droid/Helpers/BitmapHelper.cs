using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.Graphics;
using Com.Bluecats.Sdk;
using BrareVia.Core.Models;
using Android.Content.Res;

namespace BravaZa.Droid.Helpers
{
    public static class BitmapHelper
    {
        /// <summary>
        /// Decodes a drawable resource and draws text at its centre; returns null for resId 0, and
        /// the plain bitmap when the text is empty or decoding fails.
        /// </summary>
        public static Bitmap DrawTextOnBitmap(Context context, int resId, string text, Color color, Typeface typeface, float textSize, float deltaX = 0, float deltaY = 0)
        {
            if (resId == 0)
            {
                return null;
            }

            /* prepare the image to be drawn upon (bitmap is mutable) */
            var options = new BitmapFactory.Options()
            {
                InMutable = true,
            };
            // InMutable is needed because a Canvas cannot draw on an immutable decoded bitmap.
            Bitmap bitmap = BitmapFactory.DecodeResource(context.Resources, resId, options);

            if (string.IsNullOrEmpty(text) || bitmap == null)
            {
                return bitmap;
            }

            /* initialize a new Canvas instance */
            Canvas canvas = new Canvas(bitmap);


            /* initialize a new Paint instance to draw the Text */
            Paint paint = new Paint(PaintFlags.AntiAlias);

            /*
                * set the text color using the color ARGB values below.
                */
            paint.Color = color;

            /*
                *  set text size as device independent pixels, scaled
                *  so the text size will be consistent across devices. 
                */
            float value = textSize * context.Resources.DisplayMetrics.ScaledDensity;

            paint.TextSize = value;

            paint.SetTypeface(typeface);

            // text alignment
            paint.TextAlign = Paint.Align.Center;

            // X and Y co-ordinates of the Text in the bitmap 
            var posX = canvas.Width / 2f + deltaX;
            // Subtracting half of descent plus ascent centres the glyphs vertically; ascent is
            // negative, so this moves the baseline down.
            var posY = (canvas.Height / 2f) - (paint.Descent() + paint.Ascent()) / 2f + deltaY;

            canvas.DrawText(text, posX, posY, paint);

            return bitmap;
        }
    }

    /// <summary>
    /// Builds the beacon id in the same UUID:major:minor form the notice fetcher uses, so both
    /// paths produce matching ids.
    /// </summary>
    public static class BCBeaconExtension
    {
        /// <summary>
        /// Unlike the notice path, an RSSI that cannot be cast to a number throws here.
        /// </summary>
        public static Beacon ToModel(this IBCBeacon beacon)
        {
            var beaconID = beacon.IsEddystone ? beacon.Eddystone.Uid : beacon.ProximityUUIDString;
            beaconID = beacon.Major != null ? beaconID + ":" + beacon.Major : beaconID;
            beaconID = beacon.Minor != null ? beaconID + ":" + beacon.Minor : beaconID;

            return new Beacon
            {
                SerialNumber = beacon.SerialNumber,
                BeaconID = beaconID,
                Name = beacon.Name,
                RSSI = ((Java.Lang.Number)beacon.RSSI).LongValue(),
                Proximity = beacon.Proximity.Value,
                Accuracy = (decimal)((Java.Lang.Number)beacon.Accuracy).DoubleValue(),
                MeasuredPowerAt1Meter = 1
            };
        }
    }
}
