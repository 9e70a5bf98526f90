using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using BrareVia;

namespace BravaZa.Droid
{
    /// <summary>
    /// The phone app, started from the launcher. It shows the Forms app that MainApplication made
    /// when the process started.
    /// </summary>
    [Activity(Name = "com.elbeza.app.jalsalix.MainActivity", Label = "@string/app_name", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            Xamarin.FormsGoogleMaps.Init(this, savedInstanceState);
            LoadApplication(App.Instance ?? new App(MainApplication.AddPlatformServices));
        }
    }
}
