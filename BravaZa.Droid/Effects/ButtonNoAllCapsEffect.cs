/*
 * Registers the Xamarin.Forms effect "BravaZa.ButtonNoAllCapsEffect". It turns off Android's
 * all-caps text on native buttons. Other controls are left alone, and detaching undoes nothing.
 */
using Android.Widget;
using BravaZa.Droid.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ResolutionGroupName("BravaZa")]
[assembly: ExportEffect(typeof(ButtonNoAllCapsEffect), nameof(ButtonNoAllCapsEffect))]

namespace BravaZa.Droid.Effects
{
    public class ButtonNoAllCapsEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            var control = Control as Android.Widget.Button;
            if (control != null)
            {
                control.SetAllCaps(false);
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
