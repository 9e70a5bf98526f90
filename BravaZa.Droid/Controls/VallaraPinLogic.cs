/*
 * Customizes Android map pins so that markers show composed bitmaps and one current-location
 * marker can be animated. On marker creation or label change, the label is resolved to a segment
 * or a station. A bitmap is then drawn from drawable resources with text on top, plus an optional
 * vacancy badge. The marker tagged "currLoc" is remembered with a 0-to-1 ValueAnimator. Register
 * points VallaraMap.OnAnimateCurrLocPin at AnimateCurrLocPinRequest, which moves that marker
 * toward the requested position on each animator frame and reports finish or cancel through the
 * message's callback.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Gms.Maps.Model;
using BrareVia;
using BrareVia.Core;
using BrareVia.UI.Controls;
using Color = Android.Graphics.Color;
using Typeface = Android.Graphics.Typeface;
using XFGMap = Xamarin.Forms.GoogleMaps.Map;
using XFGPin = Xamarin.Forms.GoogleMaps.Pin;
using XFGPinLogic = Xamarin.Forms.GoogleMaps.Logics.Android.PinLogic;
using GoogleMap = Android.Gms.Maps.GoogleMap;
using Xamarin.Forms.GoogleMaps.Android.Factories;
using BrareVia.Core.Services.DTO;
using BrareVia.UI.Helpers;

namespace BravaZa.Droid.Controls
{
    public class VallaraPinLogic : XFGPinLogic
    {
        /// <summary>
        /// Used to draw label text onto marker bitmaps.
        /// </summary>
        private readonly Context _context;

        private Marker _currLocMarker;
        private ValueAnimator _postionAnimator;
        /// <summary>
        /// The message of the run in progress; its callback is told when that run finishes or is
        /// cancelled.
        /// </summary>
        private CurrLocPositionUpdateMessage _updateMessage;

        public VallaraPinLogic(Context context, IBitmapDescriptorFactory bitmapDescriptorFactory, Action<XFGPin, MarkerOptions> onMarkerCreating, Action<XFGPin, Marker> onMarkerCreated, Action<XFGPin, Marker> onMarkerDeleting, 
            Action<XFGPin, Marker> onMarkerDeleted)
            : base(context, bitmapDescriptorFactory, onMarkerCreating, onMarkerCreated, onMarkerDeleting, onMarkerDeleted)
        {
            _context = context;
        }

        /// <summary>
        /// Hooks the animation request onto the new map after the base registration, so VallaraMap can
        /// ask this logic to move the location pin.
        /// </summary>
        protected override void Register(GoogleMap oldNativeMap, XFGMap oldMap, GoogleMap newNativeMap, XFGMap newMap)
        {
            base.Register(oldNativeMap, oldMap, newNativeMap, newMap);

            if (newMap is VallaraMap vallaraMap)
            {
                // Plain assignment replaces any earlier handler, so the map talks only to the most
                // recently registered logic.
                vallaraMap.OnAnimateCurrLocPin = AnimateCurrLocPinRequest;
            }
        }

        protected override void Unregister(GoogleMap nativeMap, XFGMap map)
        {
            if (map is VallaraMap vallaraMap)
            {
                // The hook is cleared before base unregistration so no animation request reaches
                // this logic afterwards.
                vallaraMap.OnAnimateCurrLocPin = null;
            }

            base.Unregister(nativeMap, map);
        }

        protected override Marker CreateNativeItem(XFGPin outerItem)
        {
            var item = base.CreateNativeItem(outerItem);

            // A segment label takes precedence over a station label; if neither resolves, the icon
            // set by the base class is kept.
            var segment = MapHelpers.GetSegmentFromLabel(outerItem.Label);
            if (segment != null)
            {
                item.SetIcon(GetMarkerIconForSegment(segment));
            }
            else
            {
                var station = MapHelpers.GetStationFromLabel(outerItem.Label);
                if (station != null)
                {
                    item.SetIcon(GetMarkerIcon(station));
                }
            }

            // The location marker is recognised by its tag text; the stored marker and animator
            // replace any from an earlier location marker.
            if (outerItem.Tag.ToString() == "currLoc")
            {
                _currLocMarker = item;
                // The animated value runs from 0 to 1 and is used as the interpolation fraction in
                // OnPostionAnimatorUpdate.
                _postionAnimator = ValueAnimator.OfFloat(0, 1);
            }

            return item;
        }

        protected override void OnUpdateLabel(XFGPin outerItem, Marker nativeItem)
        {
            // The icon is rebuilt after the base update because a new label can resolve to a
            // different station or segment.
            base.OnUpdateLabel(outerItem, nativeItem);
            var segment = MapHelpers.GetSegmentFromLabel(outerItem.Label);
            if (segment != null)
            {
                nativeItem.SetIcon(GetMarkerIconForSegment(segment));
            }
            else
            {
                var station = MapHelpers.GetStationFromLabel(outerItem.Label);
                if (station != null)
                {
                    nativeItem.SetIcon(GetMarkerIcon(station));
                }
            }
        }

        private BitmapDescriptor GetMarkerIcon(StationDTO station)
        {
            return BitmapDescriptorFactory.FromBitmap(GetStationImage(station, _context));
        }

        private BitmapDescriptor GetMarkerIconForSegment(SegmentDTO segment)
        {
            return BitmapDescriptorFactory.FromBitmap(GetSegmentImage(segment, _context));
        }

        private Android.Graphics.Bitmap GetStationImage(StationDTO station, Context context, float scale = 1f)
        {
            string labelText = null;

            // Text is dark by default, or white for customer or pay-enabled stations unless the
            // settings force black pins.
            var textColour = Color.ParseColor("#292929");

            if (!App.Instance.UISettings.MapPinsAlwaysBlackColour)
            {
                if (station.IsCustomer || station.VallaraPayEnabled)
                {
                    textColour = Color.White;
                }
            }

            Typeface labelFontFamily = null;
            var contentFontSize = 16f;
            var priceTextFontFamily = Typeface.Default;
            var priceTextFontSize = 10f;
            var offsetX = 0f;
            var offsetY = 0f;
            var vacantSpaceBackgroundImg = 0;
            string vacantSpaceText = null;
            var vacantSpaceTextColour = Color.White;

            string iconName;

            // Icon priority: closed, then full, then pay-enabled, then customer or standard.
            // Closed and full stations keep a null label and no vacancy badge.
            if (!station.IsOpen)
            {
                iconName = "closed_marker";
            }
            else
            {
                if (station.IsFull)
                {
                    iconName = "full_marker";
                }
                else
                {
                    if (station.VallaraPayEnabled)
                    {
                        iconName = "ubipay_marker";
                    }
                    else
                    {
                        iconName = station.IsCustomer ? "partner_marker" : "standard_marker";
                    }

                    labelFontFamily = station.IsCustomer ? Typeface.DefaultBold : Typeface.Default;
                    contentFontSize = station.IsCustomer ? 20 : 16;

                    // For these owners the label is nudged left and up: customer pins by (-8, -2),
                    // others by (-2, 0).
                    if (App.AppOwner != AppOwner.Welneria && App.AppOwner != AppOwner.WelneriaAirport)
                    {
                        offsetX = station.IsCustomer ? -8 : -2;
                        offsetY = station.IsCustomer ? -2 : 0;
                    }
                    
                    vacantSpaceBackgroundImg = GetVacancyMarkerResourceId(station);

                    if (App.Instance.UISettings.MapPinsAlwaysShowCarparkName)
                    {
                        var name = station.Name ?? string.Empty;
                        // Keeps at most three characters, e.g. "Central" becomes "Cen"; a null
                        // name gives an empty label.
                        labelText = name.Length > 3 ? name.Substring(0, 3) : name;
                    }
                    else if (App.Instance.UISettings.MapPinsAlwaysEmpty)
                    {
                        labelText = " ";
                    }
                    else
                    {
                        // Shows the cost through CurrencyHelper.ToCurrency with 0 as its second
                        // argument, or "P" when no cost is set.
                        labelText = station.Cost.HasValue ? CurrencyHelper.ToCurrency(station.Cost.Value, 0) : "P";
                    }

                    // The vacancy count is written only when a vacancy badge resource was chosen.
                    vacantSpaceText = vacantSpaceBackgroundImg == 0 ? null : station.VacantSpace.ToString();
                }
            }

            var resId = GetResourceIdByName(iconName);
            var markerImg = Helpers.BitmapHelper.DrawTextOnBitmap(context, resId, labelText, textColour, labelFontFamily, contentFontSize, offsetX, offsetY);
            // The null checks below treat a null result here as having no badge.
            var vacantSpaceImg = Helpers.BitmapHelper.DrawTextOnBitmap(context, vacantSpaceBackgroundImg, vacantSpaceText, vacantSpaceTextColour, priceTextFontFamily, priceTextFontSize);

            var width = (int)Math.Round(markerImg.Width * scale);
            var height = (int)Math.Round(markerImg.Height * scale);
            var vacantSpaceImgWidth = vacantSpaceImg == null ? 0 : vacantSpaceImg.Width * scale;
            var vacantSpaceImgHeight = vacantSpaceImg == null ? 0 : vacantSpaceImg.Height * scale;
            var canvasWidth = width;
            // The canvas is the marker's height plus half the badge height, so the badge overlaps
            // the marker's top. A 60x80 marker with a 40x30 badge gives a 60x95 canvas: the marker
            // is drawn at y=15 and the badge at x=10, y=0.
            var canvasHeight = (int)Math.Round(height + (vacantSpaceImgHeight / 2));
            var bg = Android.Graphics.Bitmap.CreateBitmap(canvasWidth, canvasHeight, Android.Graphics.Bitmap.Config.Argb8888);

            var canvas = new Android.Graphics.Canvas(bg);
            var paint = new Android.Graphics.Paint(Android.Graphics.PaintFlags.AntiAlias);

            // The marker is anchored to the bottom edge of the canvas, leaving room above it for
            // the upper half of the badge.
            canvas.DrawBitmap(markerImg, 0, canvasHeight - height, paint);

            if (vacantSpaceImg != null)
            {
                canvas.DrawBitmap(vacantSpaceImg, (width - vacantSpaceImgWidth) / 2, 0, paint);
            }

            return bg;
        }

        /// <summary>
        /// Builds the same marker-plus-badge layout as GetStationImage, always on the standard
        /// marker with the segment id as its label.
        /// </summary>
        private Android.Graphics.Bitmap GetSegmentImage(SegmentDTO segment, Context context, float scale = 1f)
        {
            string labelText = null;
            var textColour = Color.ParseColor("#292929");
            var labelFontFamily = Typeface.Default;
            var contentFontSize = 16;
            var priceTextFontFamily = Typeface.Default;
            var priceTextFontSize = 10;
            var offsetX = 0f;
            var offsetY = 0f;
            var vacantSpaceBackgroundImg = 0;
            string vacantSpaceText = null;
            var vacantSpaceTextColour = Color.White;

            var iconName = "standard_marker";

            labelFontFamily = Typeface.Default;
            contentFontSize = 16;
            if (App.AppOwner != AppOwner.Welneria && App.AppOwner != AppOwner.WelneriaAirport)
            {
                offsetX = -2;
                offsetY = 0;
            }

            // A resource id of 0 means no vacancy badge is drawn for segments.
            vacantSpaceBackgroundImg = 0;
            labelText = segment.Id.ToString();
            vacantSpaceText = "";

            var resId = GetResourceIdByName(iconName);
            var markerImg = Helpers.BitmapHelper.DrawTextOnBitmap(context, resId, labelText, textColour, labelFontFamily, contentFontSize, offsetX, offsetY);
            var vacantSpaceImg = Helpers.BitmapHelper.DrawTextOnBitmap(context, vacantSpaceBackgroundImg, vacantSpaceText, vacantSpaceTextColour, priceTextFontFamily, priceTextFontSize);

            var width = (int)Math.Round(markerImg.Width * scale);
            var height = (int)Math.Round(markerImg.Height * scale);
            var vacantSpaceImgWidth = vacantSpaceImg == null ? 0 : vacantSpaceImg.Width * scale;
            var vacantSpaceImgHeight = vacantSpaceImg == null ? 0 : vacantSpaceImg.Height * scale;
            var canvasWidth = width;
            var canvasHeight = (int)Math.Round(height + (vacantSpaceImgHeight / 2));
            var bg = Android.Graphics.Bitmap.CreateBitmap(canvasWidth, canvasHeight, Android.Graphics.Bitmap.Config.Argb8888);

            var canvas = new Android.Graphics.Canvas(bg);
            var paint = new Android.Graphics.Paint(Android.Graphics.PaintFlags.AntiAlias);

            canvas.DrawBitmap(markerImg, 0, canvasHeight - height, paint);

            if (vacantSpaceImg != null)
            {
                canvas.DrawBitmap(vacantSpaceImg, (width - vacantSpaceImgWidth) / 2, 0, paint);
            }

            return bg;
        }

        private int GetVacancyMarkerResourceId(StationDTO station)
        {
            string vacancyIconName;

            // With the setting on, non-customer stations get a badge whenever ShowVacantSpace is
            // set. Customer stations need ShowVacantSpace and Connect. Other stations get none.
            if (App.Instance.UISettings.MapPinsShowVacancyForStandardCarparks && !station.IsCustomer)
            {
                vacancyIconName = station.ShowVacantSpace ? "vacancy_marker" : null;
            }
            else if (station.ShowVacantSpace && station.Connect && station.IsCustomer)
            {
                if (App.Instance.UISettings.MapPinsShowAlmostFullVacancy)
                {
                    // Almost full means under 10% of bays vacant, or fewer than 10 vacant when the
                    // bay count is not positive. For example, 8 of 100 gives 0.08, which is almost
                    // full, while 15 of 100 gives a normal vacancy badge.
                    vacancyIconName = (station.NumberOfBays > 0 ? ((double)station.VacantSpace / (double)station.NumberOfBays) < 0.1d : station.VacantSpace < 10) ? "almost_full_marker" : "vacancy_marker";
                }
                else
                {
                    vacancyIconName = "vacancy_marker";
                }
            }
            else
            {
                vacancyIconName = null;
            }

            if (string.IsNullOrEmpty(vacancyIconName))
            {
                // 0 is the "no badge" value that GetStationImage passes on and that also
                // suppresses the vacancy text.
                return 0;
            }

            return GetResourceIdByName(vacancyIconName);
        }

        private int GetResourceIdByName(string resourceName)
        {
            try
            {
                // Reads the generated Resource.Drawable field with this name by reflection. An
                // unknown name fails inside the try and is rethrown as an ArgumentException that
                // names the resource.
                return (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot find the drawable resource " + resourceName);
            }
        }

        /// <summary>
        /// Ignores the request until a location pin exists. A running animation is detached and
        /// cancelled first, and the cancelled message's callback is told about the cancel.
        /// </summary>
        private void AnimateCurrLocPinRequest(CurrLocPositionUpdateMessage updateMessage)
        {
            if (updateMessage == null || _currLocMarker == null)
            {
                return;
            }

            if (_postionAnimator != null && _postionAnimator.IsRunning)
            {
                // Handlers are removed before Cancel because Android's ValueAnimator also raises
                // AnimationEnd after a cancel, which would otherwise report the cancelled run as
                // finished.
                _postionAnimator.Update -= OnPostionAnimatorUpdate;
                _postionAnimator.AnimationEnd -= OnAnimationEnd;
                _postionAnimator.Cancel();
                // _updateMessage still holds the previous request here; it is replaced just below.
                _updateMessage.Callback.OnCanceled();
            }

            // The animator is reused, so handlers are attached per run; they are removed again
            // when the run ends or a later request cancels it.
            _updateMessage = updateMessage;
            _postionAnimator.SetDuration((long)updateMessage.Duration.TotalMilliseconds);
            _postionAnimator.Update += OnPostionAnimatorUpdate;
            _postionAnimator.AnimationEnd += OnAnimationEnd;
            _postionAnimator.Start();
        }

        private void OnAnimationEnd(object sender, EventArgs e)
        {
            _postionAnimator.Update -= OnPostionAnimatorUpdate;
            _postionAnimator.AnimationEnd -= OnAnimationEnd;
            // Reached only for runs that completed, since cancelled runs have their handlers
            // detached first.
            _updateMessage.Callback.OnFinished();
        }

        private void OnPostionAnimatorUpdate(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            try
            {
                // Each frame interpolates from the marker's current position rather than the start
                // point. From 0 to a target of 10, a value of 0.5 moves to 5, and a next value of
                // 0.6 moves to 5 + 5 × 0.6 = 8. A value of 1 lands exactly on the target.
                var oldPos = _currLocMarker.Position;

                var diffLat = _updateMessage.NewLatitude - oldPos.Latitude;
                var diffLon = _updateMessage.NewLongitude - oldPos.Longitude;

                var value = (float)e.Animation.AnimatedValue;
                var posLat = oldPos.Latitude + (diffLat * value);
                var posLon = oldPos.Longitude + (diffLon * value);
                _currLocMarker.Position = new LatLng(posLat, posLon);
            }
            catch (Exception)
            {
            }
        }
    }
}
