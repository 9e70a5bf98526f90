/*
 * Replaces the Shell renderer so that the titles in every bottom tab bar get a fixed text size.
 * CustomShellRenderer hands Shell a custom appearance tracker for each shell item. That tracker
 * lets the base class set or reset the bar's appearance first and then applies its own size. The
 * size is applied after the base styling, so the base never leaves the tab titles at their default
 * size.
 */
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Google.Android.Material.BottomNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Shell), typeof(BravaZa.Droid.Renderers.CustomShellRenderer))]

namespace BravaZa.Droid.Renderers
{
    public class CustomShellRenderer : ShellRenderer
    {
        public CustomShellRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Shell calls this for each shell item that shows a bottom bar.
        /// </summary>
        protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem)
        {
            return new CustomBottomNavViewAppearanceTracker(this, shellItem);
        }
    }

    class CustomBottomNavViewAppearanceTracker : ShellBottomNavViewAppearanceTracker
    {
        public CustomBottomNavViewAppearanceTracker(IShellContext shellContext, ShellItem shellItem) : base(shellContext, shellItem)
        {
        }
        public override void ResetAppearance(BottomNavigationView bottomView)
        {
            base.ResetAppearance(bottomView);
            SetFontSizeForTabMenu(bottomView);
        }

        public override void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance)
        {
            base.SetAppearance(bottomView, appearance);
            SetFontSizeForTabMenu(bottomView);
        }

        /// <summary>
        /// Every menu item in the bar is changed, however many tabs there are.
        /// </summary>
        void SetFontSizeForTabMenu(BottomNavigationView bottomView)
        {

            IMenu menu = bottomView.Menu;
            for (int i = 0; i < bottomView.Menu.Size(); i++)
            {
                IMenuItem menuItem = menu.GetItem(i);
                Java.Lang.ICharSequence s = menuItem.TitleFormatted;
                // The builder is made from the item's current formatted title, so any spans
                // already on the title are kept under the new size.
                SpannableStringBuilder spannableString = new SpannableStringBuilder(s);
                // AbsoluteSizeSpan with a plain int means 30 pixels, not scaled units.
                // InclusiveInclusive stretches the span across the whole title, from index 0 to
                // its length.
                spannableString.SetSpan(new AbsoluteSizeSpan(30), 0, s.Length(), SpanTypes.InclusiveInclusive);
                menuItem.SetTitle(spannableString);
            }
        }
        
    }
}
