/*
 * Runs end-to-end flows with the phone app and a car head joined together. The phone is started
 * once per process and kept in a static field. The constructor resets the device position and the
 * car utility's state, then binds a new car, so each test starts on a fresh home screen. Dispose
 * unbinds the car, signs the phone out and restores the culture, so a sign-in or culture change in
 * one test does not leak into the next. The tests drive the car through Pick and Do commands and
 * read its current template and screen stack.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.StandIn;
using AndroidHost;
using AndroidX.Car.App.Model;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.Payment;
using BrareVia.Core.Services.User;
using BrareVia.Tests.Backend;
using BrareVia.UI.Views;
using BravaZa.Droid.CarAppService;
using BravaZa.Droid.DependencyServices;
using Xunit;

namespace BrareVia.Tests.Start
{
    /// <summary>
    /// The jobs from the start, as the host joins them: the phone starts the app once for the
    /// process (at the start position, over the backend replacement); each test binds the car anew,
    /// its home screen starting for the first time, with no location known yet.
    /// </summary>
    [Collection("BackendSettings")]
    public class StartTests : IDisposable
    {
        const string FlindersLane = "45 Flinders Lane, Melbourne VIC 3000 Melbourne";
        /// <summary>
        /// The field is static so the phone, and the App it starts, are shared by every test
        /// instance in the process.
        /// </summary>
        static Phone phone;
        readonly CarHead car;
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public StartTests(BackendFixture fixture)
        {
            // ??= starts the phone only on first use; later instances reuse it.
            phone ??= Phone.Start(fixture.Server);
            AndroidDevice.SetPosition(Phone.StartLatitude, Phone.StartLongitude);
            // Clearing Init and currentLocation makes the home screen behave as on first start,
            // with no location known yet.
            CarUtil.Init = false;
            CarUtil.currentLocation = null;
            car = CarHead.Bind(fixture.Server.BeaconUuid);
        }

        public void Dispose()
        {
            car.Dispose();
            phone.SignOut();
            // The culture is restored because one test switches it to de-DE.
            CultureInfo.CurrentCulture = culture;
        }

        /// <summary>
        /// The test fails if Pick returns anything but null.
        /// </summary>
        void Pick(string title) => Assert.Null(car.Pick(title));

        static IEnumerable<string> Titles(ItemList list) => list.Items.Cast<Row>().Select(r => r.Title);

        /// <summary>Opens Flinders Lane's details and arrives there: the entry screen.</summary>
        void ArriveAtFlindersLane()
        {
            Pick(FlindersLane);
            // The car is placed at the car park's own coordinates, the same ones the navigate
            // intent uses.
            car.Do("pos -37.8157 144.9707");
        }

        /// <summary>Signs in on the phone as a new user, with a card added the app's way if asked.</summary>
        async Task SignInAsNewUserAsync(bool withCard)
        {
            // A new address each time means the registration never clashes with an account left by
            // an earlier run.
            var email = $"car{Guid.NewGuid():N}@example.com";
            await TestHelpers.RegisterAsync(App.Container.Resolve<IUserService>(), App.RuntimeEnvironment, email);
            await phone.SignInAsync(email, TestHelpers.Password);
            if (withCard)
                await TestHelpers.AddCardAsync(App.Container.Resolve<IUserService>(), App.Container.Resolve<IPaymentService>());
        }

        [Fact]
        public void AppStart_RegistersEveryDependencyService_InTheContainerAndForDependencyService()
        {
            // There are eight pairs, one for each dependency service the head registers.
            var services = new Dictionary<Type, Type>
            {
                [typeof(IStripeService)] = typeof(StripeService), [typeof(IPersistenceService)] = typeof(PersistenceService),
                [typeof(IAndroidNewAppVer)] = typeof(AndroidNewAppVer), [typeof(ILocalize)] = typeof(Localize),
                [typeof(IBeaconService)] = typeof(BeaconService), [typeof(IBluetoothService)] = typeof(BluetoothService),
                [typeof(IDeviceEnvironment)] = typeof(DeviceEnvironment), [typeof(IAndroidWindowService)] = typeof(AndroidWindowService)
            };
            foreach (var (service, implementation) in services)
            {
                var registered = App.Container.GetService(service);
                Assert.IsType(implementation, registered);
                // Reflection is used because the service type is only known at run time.
                // GlobalInstance must return the same object the container holds.
                Assert.Same(registered, typeof(Xamarin.Forms.DependencyService).GetMethod("Get").MakeGenericMethod(service)
                    .Invoke(null, new object[] { Xamarin.Forms.DependencyFetchTarget.GlobalInstance }));
            }
            Assert.IsType<PaymentService>(App.Container.Resolve<IPaymentService>());
            Assert.Same(App.Instance, Xamarin.Forms.Application.Current);
        }

        [Fact]
        public void HomeScreen_ListsTheCarParksNearThePosition_NearestFirst()
        {
            // The order is expected nearest first from the phone's start position.
            var home = Assert.IsType<PlaceListMapTemplate>(car.Template);
            Assert.Equal(new[] { "3 Southgate Avenue, Southbank VIC 3006 Southbank", FlindersLane, "300 Lonsdale Street, Melbourne VIC 3000 Melbourne",
                "120 Lygon Street, Carlton VIC 3053 Carlton", "440 Docklands Drive, Docklands VIC 3008 Docklands" }, Titles(home.ItemList));
        }

        [Fact]
        public void Search_APlacePicked_ListsTheCarParksNearIt()
        {
            Pick("Search");
            // Search results come from the typed text, and picking one re-centres the list on that
            // place.
            car.Do("search Federation");
            Pick("Federation Square");

            var place = Assert.IsType<PlaceListMapTemplate>(car.Template);
            Assert.Equal(("Federation Square", -37.818, 144.9691), (place.Title, place.Anchor.Location.Latitude, place.Anchor.Location.Longitude));
            Assert.Equal(FlindersLane, Titles(place.ItemList).First());
        }

        [Fact]
        public void CarParkDetails_Navigate_AndArrivalWithin50m_OpensOneEntryScreen()
        {
            // On a device whose culture writes decimal commas.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Pick(FlindersLane);
            Assert.Equal("AlertLongScreen", car.Screens.Top.Marker);
            Pick("Got it");
            Assert.Equal("Navigate to Flinders Lane Car Park\n45 Flinders Lane, Melbourne VIC 3000 Melbourne", Assert.IsType<MessageTemplate>(car.Template).Message);

            Pick("Navigate");
            var navigation = Assert.Single(car.Session.CarContext.StartedCarApps);
            // Even under de-DE the geo URI is expected to use decimal points, with a comma only
            // between latitude and longitude.
            Assert.Equal(("androidx.car.app.action.NAVIGATE", "geo:-37.8157,144.9707", "com.google.android.apps.maps"),
                (navigation.Action, navigation.Data.ToString(), navigation.Package));

            // This position is 0.0008° south of the car park, about 89 m away, so it is still
            // outside 50 m and shows destination info.
            car.Do("pos -37.8165 144.9707");
            Assert.Equal("DestinationInfoScreen", car.Screens.Top.Marker);
            // This position is 0.0001° off in each axis, about 11 m north–south and 9 m east–west,
            // so it is within 50 m.
            car.Do("pos -37.8158 144.9708");
            car.Do("pos -37.8157 144.9707");
            // A second position within 50 m must not push another entry screen; the stack is
            // expected to hold three screens.
            Assert.Equal(("EntryScreen", 3), (car.Screens.Top.Marker, car.Screens.StackSize));
        }

        [Fact]
        public void EntryScreen_SignedOut_PromptsToSignInOnThePhone_AndTryAgainKeepsThePrompt()
        {
            ArriveAtFlindersLane();
            const string prompt = "Please login in the phone if you want to open gate and try again";
            Assert.Equal(prompt, Assert.IsType<MessageTemplate>(car.Template).Message);

            Pick("Try again");
            // Try again is expected to stay on the same screen with the same sign-in prompt.
            Assert.Equal(("EntryScreen", prompt), (car.Screens.Top.Marker, Assert.IsType<MessageTemplate>(car.Template).Message));
        }

        [Fact]
        public async Task EntryScreen_SignedIn_ShowsTheRangedLanes_EntryParksThroughTheBackend_ExitCharges()
        {
            await SignInAsNewUserAsync(withCard: true);
            ArriveAtFlindersLane();
            // Ranging beacon 101:1 is what makes the entry screen show the lanes of the matching
            // car park.
            car.Do("beacon 101:1 -60");
            var pane = Assert.IsType<PaneTemplate>(car.Template);
            Assert.Equal(new[] { "Hello", "Flinders Lane Entry", "Flinders Lane Exit" }, pane.Pane.Rows.Select(r => r.Title));

            Pick("Flinders Lane Entry");
            var settings = App.Container.Resolve<IAppSettings>();
            // Entering updates the user's status in the settings at once, while the listener's
            // status is polled until it reaches EnterSuccess.
            Assert.Equal((true, "Flinders Lane Car Park"), (settings.CurrentUserStatus.InCarpark, settings.CurrentUserStatus.CarParkName));
            var listener = App.Instance.AccessStatusListener;
            Assert.Equal(AccessStatus.EnterSuccess, await TestHelpers.Eventually(() => listener.GetCurrentAccessStatusData().AccessStatus, s => s == AccessStatus.EnterSuccess));

            Pick("Flinders Lane Exit");
            Assert.False(settings.CurrentUserStatus.InCarpark);
            var exit = (await App.Container.Resolve<IUserService>().GetTransactionsAsync()).Transactions.First();
            // The newest transaction is expected to be the exit, at this car park, with a positive
            // charge.
            Assert.Equal(("Exit", "Flinders Lane Car Park", true), (exit.Action, exit.CarParkName, exit.Amount > 0));
        }

        [Fact]
        public async Task Alert_ARefusedEntryOrExit_IsShownWithTheBackendsMessage_AndClosed_AndRangingGoesOn()
        {
            await SignInAsNewUserAsync(withCard: false);
            ArriveAtFlindersLane();
            car.Do("beacon 101:1 -60");

            // The user has no card, so the entry is expected to be refused with the backend's
            // message shown as an alert.
            Pick("Flinders Lane Entry");
            var alert = Assert.IsType<MessageTemplate>(car.Template);
            Assert.Equal(("Note", "Add a card to your account to park at Flinders Lane Car Park."), (alert.Title, alert.Message));

            Pick("Close");
            Assert.Equal("EntryScreen", car.Screens.Top.Marker);

            // Nothing was parked, so the exit is refused too.
            Pick("Flinders Lane Exit");
            Assert.Equal("You are not parked in Flinders Lane Car Park.", Assert.IsType<MessageTemplate>(car.Template).Message);
            Pick("Close");
            // A beacon from another car park after the alert is closed shows that ranging still
            // updates the pane.
            car.Do("beacon 103:1 -70");
            Assert.Equal(new[] { "Hello", "Southgate Ave Entry", "Southgate Ave Exit" }, Assert.IsType<PaneTemplate>(car.Template).Pane.Rows.Select(r => r.Title));
        }

        [Fact]
        public async Task BeaconJob_InTheBackground_ATriggeredBeaconSendsANoticeRequest_AndItsNoticeIsPostedOnThePhone()
        {
            // This account already exists in the backend, so no registration is needed.
            await phone.SignInAsync("driver@example.com", "parking123");
            ArriveAtFlindersLane();
            var notifications = (NotificationManager)phone.Application.GetSystemService(Context.NotificationService);
            var posted = notifications.Posted.Count;
            // The phone activity is moved to the background so the beacon job's notice appears as
            // a posted notification. The finally block brings it back.
            ActivityThread.ToBackground(phone.Activity);
            try
            {
                // The beacon is ranged again on each poll until a new notification is posted
                // beyond the count taken before.
                await TestHelpers.Eventually(() => { car.Do("beacon 105:1 -70"); return notifications.Posted.Count; }, count => count > posted);
            }
            finally
            {
                ActivityThread.ToForeground(phone.Activity);
            }
            var notification = notifications.Posted.Last();
            Assert.Equal(("Carlton Lygon Car Park", "Add a card to your account to park at Carlton Lygon Car Park."), (notification.Title, notification.Text));
        }
    }
}
