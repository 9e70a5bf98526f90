using Xamarin.Forms;

namespace BrareVia.UI.Effects
{
    /// <summary>
    /// Shows a button's text as written, not in capitals; the platform's effect of the same name does it.
    /// </summary>
    public class ButtonNoAllCapsEffect : RoutingEffect
    {
        public const string EffectId = "BravaZa.ButtonNoAllCapsEffect";

        public ButtonNoAllCapsEffect() : base(EffectId)
        {
        }
    }
}
