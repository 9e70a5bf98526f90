/*
 * Adds press and release gestures to TouchGestureLabel on Android by watching raw touch events on
 * the native label. When the element first attaches and has a Pressed or Released recognizer, the
 * renderer subscribes to touches. On Down it runs the pressed recognizers. On Up it runs the
 * released recognizers and then the label's tapped command. On Move it runs the released
 * recognizers early once the finger leaves the label. The _releasedSent field links these cases so
 * a release is reported only once per touch.
 */
using System.Linq;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.FastRenderers;
using BrareVia.UI.Controls;
using BrareVia.UI.Gestures;

[assembly: ExportRenderer(typeof(TouchGestureLabel), typeof(BravaZa.Droid.Renderers.TouchGestureLabelRenderer))]

namespace BravaZa.Droid.Renderers
{
    public class TouchGestureLabelRenderer : Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer
    {
        /// <summary>
        /// True once a release has been reported for the current touch. Down clears it and Move
        /// sets it.
        /// </summary>
        private bool _releasedSent;

        public TouchGestureLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // The handler is added only when OldElement is null, so switching elements later does
            // not subscribe a second time.
            if (e.OldElement == null)
            {
                // A label with no recognizers gets no touch handler, so its tapped command is
                // never run from this renderer.
                if (!e.NewElement.GestureRecognizers.Any()) return;

                // Recognizers are matched by exact type, so a subclass of either recognizer does
                // not turn on touch handling.
                if (e.NewElement.GestureRecognizers.Any(x =>
                  x.GetType() == typeof(PressedGestureRecognizer) || x.GetType() == typeof(ReleasedGestureRecognizer)))
                {
                    Control.Touch += Label_Touch;
                }
            }
        }

        private void Label_Touch(object sender, TouchEventArgs e)
        {
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    {
                        // Each new touch clears the flag so a release can be reported for it.
                        _releasedSent = false;
                        foreach (var pressedGestureRecognizer in Element.GestureRecognizers
                           .Where(x => x.GetType() == typeof(PressedGestureRecognizer)))
                        {
                            if (pressedGestureRecognizer is PressedGestureRecognizer recognizer)
                            {
                                // OnPressed runs first, then the optional Command with the
                                // recognizer's CommandParameter. Released recognizers follow the
                                // same order.
                                recognizer.OnPressed();
                                if (recognizer.Command != null)
                                {
                                    recognizer.Command.Execute(recognizer.CommandParameter);
                                }
                            }
                        }

                        break;
                    }

                case MotionEventActions.Up:
                    {
                        // The !_releasedSent test is inside the filter, so if Move already sent
                        // the release, no released recognizer is selected here.
                        foreach (var releasedGestureRecognizer in Element.GestureRecognizers
                            .Where(x => !_releasedSent && x.GetType() == typeof(ReleasedGestureRecognizer)))
                        {
                            if (releasedGestureRecognizer is ReleasedGestureRecognizer recognizer)
                            {
                                recognizer.OnReleased();
                                if (recognizer.Command != null)
                                {
                                    recognizer.Command.Execute(recognizer.CommandParameter);
                                }
                            }
                        }

                        // The tapped command runs on every Up, even after the finger has left the
                        // label, and there is no null check, so LabelTappedCommand must be set.
                        if (Element is TouchGestureLabel element)
                        {
                            element.LabelTappedCommand.Execute(element.LabelTappedCommandParameter);
                        }

                        break;
                    }

                // A Move that leaves the label fires the released recognizers once; the final Up
                // then does not fire them again.
                case MotionEventActions.Move:
                    {
                        // Coordinates are relative to the view, so a point is inside when 0 <= x
                        // <= Width and 0 <= y <= Height. For a label 200 pixels wide, x = 150 is
                        // inside, while x = 210 or x = -5 is outside and fires the release.
                        if (_releasedSent || (e.Event.GetX() >= 0 && e.Event.GetX() <= Control.Width
                            && e.Event.GetY() >= 0 && e.Event.GetY() <= Control.Height)) break;
                        // The flag is set before the recognizers run, so any further Move in the
                        // same touch stops at the check above.
                        _releasedSent = true;
                        foreach (var releasedGestureRecognizer in Element.GestureRecognizers
                           .Where(x => x.GetType() == typeof(ReleasedGestureRecognizer)))
                        {
                            if (releasedGestureRecognizer is ReleasedGestureRecognizer recognizer)
                            {
                                recognizer.OnReleased();
                                if (recognizer.Command != null)
                                {
                                    recognizer.Command.Execute(recognizer.CommandParameter);
                                }
                            }
                        }

                        break;
                    }
            }
        }
    }
}
