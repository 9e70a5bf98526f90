/*
 * Switches the current activity's window so it resizes for the soft keyboard, and later puts back
 * the mode it had before. Call SetSoftInputModeToResize first, because it saves the mode that
 * ResetSoftInputMode restores.
 */
using Android.Views;
using BrareVia.UI;
using BrareVia.Core.Services.Dependencies;
using Xamarin.Essentials;

namespace BravaZa.Droid.DependencyServices
{    
    public class AndroidWindowService : IAndroidWindowService
    {
        SoftInput originalMode;
        public void ResetSoftInputMode()
        {
            Xamarin.Essentials.Platform.CurrentActivity.Window.SetSoftInputMode(originalMode);
        }

        public void SetSoftInputModeToResize()
        {
            // A second call before a reset saves AdjustResize itself as the mode to restore.
            originalMode = Xamarin.Essentials.Platform.CurrentActivity.Window.Attributes.SoftInputMode;
            Xamarin.Essentials.Platform.CurrentActivity.Window.SetSoftInputMode(SoftInput.AdjustResize);
        }
    }
}
