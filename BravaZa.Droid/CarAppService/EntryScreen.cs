/*
 * Gives the driver gate access at a car park once they have arrived. After lifecycle create it
 * listens for login status changes. On start, while signed in, it marks the car as connected,
 * starts the beacon service, creates a CarAccess and awaits RefreshUserStatusAsync before
 * Initialise. The template depends on login state: signed-out users get a "Try again" message
 * whose button repeats that setup and redraws. Signed-in users get a pane with one row per lane,
 * each handled by CarAccess.LandListener. The same setup sequence appears in OnStart,
 * EntryListener and OnLoginStatusChanged.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using Xamarin.Forms;
using Action = AndroidX.Car.App.Model.Action;
using AndroidX.Lifecycle;
using BrareVia;
using BrareVia.Core.Services;
using BrareVia.UI.Helpers;
using BrareVia.Core.Services.DTO;
using System.Threading.Tasks;
using System.Reactive.Linq;
using BrareVia.Core.Models;
using Java.Interop;

namespace BravaZa.Droid.CarAppService
{
    public class EntryScreen : Screen, ILifecycleObserver
    {
        public StationDTO selectedStation;
        private IAppSettings _appSettings;
        private IDisposable _loginStatusSubscription;
        public ItemList itemList;
        /// <summary>
        /// The lane rows are built from this list. While it is null the pane holds only the "Hello"
        /// row.
        /// </summary>
        public List<Lane> lanes;
        /// <summary>
        /// Recreated on every setup pass, and each lane row's listener is bound to the instance
        /// current when the template was built.
        /// </summary>
        public CarAccess accessHandler;

        public EntryScreen(CarContext carContext, StationDTO _address) : base(carContext)
        {
            Marker = "EntryScreen";
            selectedStation = _address;
            Lifecycle.AddObserver(this);
        }

        [Lifecycle.Event.OnCreate]
        [Export]
        private void OnCreate()
        {
            _appSettings = (IAppSettings)App.Container.Resolve(typeof(IAppSettings));
            // Skip(1) drops the first value the stream emits, so only later login changes reach
            // OnLoginStatusChanged.
            _loginStatusSubscription = _appSettings.WhenLoginStatusChanged().Skip(1).SubOnMainThreadAsync<bool>(OnLoginStatusChanged);
        }

        [Lifecycle.Event.OnStart]
        [Export]
        private void OnStart()
        {
            if (App.Instance.IsLoggedIn)
            {
                App.Instance.CarConnected = true;
                App.Instance.TryStartBeaconService();
                accessHandler = new CarAccess(this);

                // The refresh is awaited before Initialise, and the whole sequence runs on the
                // main thread without OnStart waiting for it.
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await accessHandler.RefreshUserStatusAsync();
                    await accessHandler.Initialise();
                });
            }
        }

        [Lifecycle.Event.OnDestroy]
        [Export]
        private void OnDestroy()
        {
            // Relies on OnCreate having set the subscription, since OnCreate runs before OnDestroy
            // in the lifecycle.
            _loginStatusSubscription.Dispose();
        }

        public override ITemplate OnGetTemplate()
        {
            // The login state is read each time a template is built, so an Invalidate after
            // signing in switches to the lane pane.
            if (!App.Instance.IsLoggedIn)
            {
                MessageTemplate.Builder builderMessageTemplate = new MessageTemplate.Builder("Please login in the phone if you want to open gate and try again");
                builderMessageTemplate.SetTitle("Entry").SetIcon(CarIcon.AppIcon);
                builderMessageTemplate.SetHeaderAction(Action.Back);

                // action button 
                Action.Builder tryAgain = new Action.Builder().SetBackgroundColor(CarColor.Green).SetTitle("Try again");
                tryAgain.SetOnClickListener(new EntryListener(this,selectedStation));
                builderMessageTemplate.AddAction(tryAgain.Build());
                return builderMessageTemplate.Build();
            }
            else
            {
                // Signed-in users see a "Hello" row, then one row per lane from GetLaneButtons.
                Row row = new Row.Builder().SetTitle("Hello").Build();
                var pane = new Pane.Builder().AddRow(row);
                GetLaneButtons(pane);
                return new PaneTemplate.Builder(pane.Build())
                            .SetHeaderAction(Action.AppIcon)
                            .Build();
            }
        }

        public void GetLaneButtons(Pane.Builder pane)
        {
            if (lanes != null)
            {
                foreach (Lane lane in lanes)
                {
                    // Every lane gets the same "Access gate" text and app icon. Only the title and
                    // the bound lane differ.
                    Row row = new Row.Builder()
                      .SetTitle(lane.Name)
                      .AddText("Access gate")
                      .SetOnClickListener(new CarAccess.LandListener(accessHandler, lane))
                      .SetImage(AndroidX.Car.App.Model.CarIcon.AppIcon)
                      .Build();
                    pane.AddRow(row);

                }
            }
        }

        /// <summary>
        /// Backs the "Try again" button shown to signed-out users.
        /// </summary>
        class EntryListener : Java.Lang.Object, IOnClickListener
        {
            private EntryScreen screen;
            private StationDTO address;

            public EntryListener(EntryScreen _screen, StationDTO _address)
            {
                screen = _screen;
                address = _address;
            }

            public void OnClick1()
            {
                CarUtil.ShowAlert(screen.CarContext, "You are logged in.", null);
            }

            public void OnClick()
            {
                // The click returns at once, and the setup work continues on the main thread.
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await OnClickExecute();
                });
            }

            public async Task OnClickExecute()
            {
                if (App.Instance.IsLoggedIn)
                {
                    App.Instance.CarConnected = true;
                    App.Instance.TryStartBeaconService();
                    screen.accessHandler = new CarAccess(screen);
                    await screen.accessHandler.RefreshUserStatusAsync();
                    await screen.accessHandler.Initialise();
                }
                // Invalidate runs whether or not the user is logged in, so the template re-checks
                // login state either way.
                screen.Invalidate();
            }
        }

        /// <summary>
        /// Decides from App.Instance.IsLoggedIn, not the isLoggedIn argument. When the user is
        /// logged out, nothing is done.
        /// </summary>
        private async Task OnLoginStatusChanged(bool isLoggedIn)
        {
            if (App.Instance.IsLoggedIn)
            {
                App.Instance.CarConnected = true;
                App.Instance.TryStartBeaconService();
                accessHandler = new CarAccess(this);

                await accessHandler.RefreshUserStatusAsync();
                await accessHandler.Initialise();
            }


        }

    }

}
