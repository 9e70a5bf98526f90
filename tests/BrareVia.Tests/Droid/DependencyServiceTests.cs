/*
 * Runs each of the head's Android dependency services against the device model the tests control.
 * Each test puts the state it changes back in a finally block: the Java locale and time zone, the
 * Play Store version, and permissions. Tests that need a foreground activity run inside
 * OnAnActivity, which sets a fresh activity as the Essentials current activity and restores the
 * previous one afterwards. The Stripe tests are in a separate class, in the JNI collection, so
 * that their calls can be checked in the shared JNI log without other tests running alongside
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.StandIn;
using Android.Views;
using BrareVia.Core.Models;
using BrareVia.Tests.Bindings;
using BravaZa.Droid.DependencyServices;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Xunit;

namespace BrareVia.Tests.Droid
{
    /// <summary>
    /// The head's dependency services on the device stand-in. Localize and DeviceEnvironment read the
    /// device's locale, so they run in this one class.
    /// </summary>
    public class DependencyServiceTests
    {
        [Fact]
        public void PersistenceService_KeepsEachValueTypeInTheAppsPreferences_WithDefaultsAndRemoval()
        {
            // Values are written through one instance and read through a new one, which shows they
            // are stored in preferences and not only held in memory.
            var store = new PersistenceService();
            var date = new DateTime(2024, 5, 1, 10, 20, 30);
            store.SetBoolValueForKey(true, "p.bool");
            store.SetIntValueForKey(42, "p.int");
            // 1L << 40 is beyond the int range, so reading it back unchanged shows that longs are
            // not truncated.
            store.SetLongValueForKey(1L << 40, "p.long");
            store.SetDoubleValueForKey(2.5, "p.double");
            store.SetStringValueForKey("text", "p.string");
            store.SetDateValueForKey(date, "p.date");
            store.SetValueForKey(new SearchedPlace { PlaceId = "a" }, "p.object");
            store.SetListValueForKey(new List<SearchedPlace> { new SearchedPlace { PlaceId = "b" }, new SearchedPlace { PlaceId = "c" } }, "p.list");

            var reopened = new PersistenceService();
            Assert.Equal((true, 42, 1L << 40, 2.5, "text", date), (reopened.GetBoolValueForKey("p.bool"), reopened.GetIntValueForKey("p.int"),
                reopened.GetLongValueForKey("p.long"), reopened.GetDoubleValueForKey("p.double"), reopened.GetStringValueForKey("p.string"), reopened.GetDateValueForKey("p.date")));
            Assert.Equal("a", reopened.GetValueForKey<SearchedPlace>("p.object").PlaceId);
            Assert.Equal(new[] { "b", "c" }, reopened.GetListValueForKey<SearchedPlace>("p.list").Select(p => p.PlaceId));
            // Reading the shared preferences file directly confirms which file the service writes
            // to.
            Assert.True(Application.Context.GetSharedPreferences("com.elbeza.app.jalsalix", FileCreationMode.Private).GetBoolean("p.bool", false));

            // For missing keys, the int and string getters return the default they are given, and
            // the date getter returns DateTime.MinValue.
            Assert.Equal((7, DateTime.MinValue, "none"), (store.GetIntValueForKey("p.missing", 7), store.GetDateValueForKey("p.missing"), store.GetStringValueForKey("p.missing", "none")));
            Assert.Null(store.GetValueForKey<SearchedPlace>("p.missing"));
            Assert.Empty(store.GetListValueForKey<SearchedPlace>("p.missing"));

            // Storing null for an object or an empty list is expected to remove the key, while the
            // other keys stay.
            store.SetValueForKey<SearchedPlace>(null, "p.object");
            store.SetListValueForKey(new List<SearchedPlace>(), "p.list");
            Assert.False(store.HasKey("p.object") || store.HasKey("p.list"));
            Assert.True(store.HasKey("p.int"));
        }

        [Theory]
        [InlineData("en", "AU", "en-AU")]
        [InlineData("in", "ID", "id-ID")]
        [InlineData("iw", "IL", "he-IL")]
        [InlineData("ms", "MY", "ms")]
        [InlineData("gsw", "CH", "de-CH")]
        public void Localize_GivesTheCultureOfTheAndroidLocale(string language, string country, string culture)
        {
            var locale = Java.Util.Locale.Default;
            // Locale.Default is process-wide, so the original is saved and put back in finally.
            Java.Util.Locale.Default = new Java.Util.Locale(language, country);
            try
            {
                var localize = new Localize();
                // The Java legacy codes "in" and "iw" are expected to map to the cultures "id" and
                // "he". "ms"/"MY" is expected to give the neutral culture "ms", and "gsw"/"CH" to
                // give "de-CH".
                Assert.Equal(culture, localize.GetCurrentCultureInfo().Name);
                Assert.Equal((culture, country), (localize.GetCurrentLanguage(), localize.GetLocaleCountryCode()));
            }
            finally
            {
                Java.Util.Locale.Default = locale;
            }
        }

        [Fact]
        public void Localize_GivesTheTimeZoneOffsetInSeconds()
        {
            var zone = Java.Util.TimeZone.Default;
            // Brisbane keeps UTC+10 all year, so the expected 36,000 s holds on any date.
            Java.Util.TimeZone.Default = Java.Util.TimeZone.GetTimeZone("Australia/Brisbane");
            try
            {
                Assert.Equal(10 * 3600, new Localize().GetTimeZoneOffset());
            }
            finally
            {
                Java.Util.TimeZone.Default = zone;
            }
        }

        /// <summary>
        /// A bare Activity subclass is enough to give each test a window of its own.
        /// </summary>
        sealed class Screen : Activity { }

        /// <summary>Runs the test with an activity of its own current, as Essentials knows it.</summary>
        static async Task OnAnActivity(Func<Activity, Task> test)
        {
            // The previous current activity is captured before Init replaces it.
            var current = Xamarin.Essentials.Platform.CurrentActivity;
            var activity = new Screen();
            Xamarin.Essentials.Platform.Init(activity, null);
            try
            {
                await test(activity);
            }
            finally
            {
                // When no activity was current before, nothing is restored and the test's activity
                // stays registered.
                if (current != null)
                    Xamarin.Essentials.Platform.Init(current, null);
            }
        }

        [Fact]
        public Task AndroidNewAppVer_RunsTheAction_OnlyWhenTheStoreHasANewerVersion() => OnAnActivity(activity =>
        {
            var ran = 0;
            var check = new AndroidNewAppVer();
            // The store still holds the installed version here, so the action must not run.
            check.IsNewAppVersion(() => ran++);
            Assert.Equal(0, ran);
            // Publishing VersionCode + 1 makes the store's version newer. The finally block
            // republishes the installed version for later tests.
            PlayStore.Publish(activity.PackageName, AppPackage.VersionCode + 1);
            try
            {
                check.IsNewAppVersion(() => ran++);
            }
            finally
            {
                PlayStore.Publish(activity.PackageName, AppPackage.VersionCode);
            }
            // The count is checked right after the call, so the action is expected to have run
            // before IsNewAppVersion returned.
            Assert.Equal(1, ran);
            return Task.CompletedTask;
        });

        [Fact]
        public Task BluetoothService_ChecksAndRequestsScanAndConnect_AsTheUserAnswers() => OnAnActivity(async activity =>
        {
            var bluetooth = new BluetoothService();
            string[] permissions = { "android.permission.BLUETOOTH_SCAN", "android.permission.BLUETOOTH_CONNECT" };
            // With the user refusing, both the check and the request are expected to report false.
            AndroidDevice.UserAllowsPermissions = false;
            try
            {
                Assert.False(await bluetooth.CheckBluetoothConnectStatusAsync());
                Assert.False(await bluetooth.RequestBluetoothConnectStatusAsync());
                AndroidDevice.UserAllowsPermissions = true;
                // Once the user allows, the request is expected to grant both BLUETOOTH_SCAN and
                // BLUETOOTH_CONNECT, and a later check then passes.
                Assert.True(await bluetooth.RequestBluetoothConnectStatusAsync());
                Assert.True(await bluetooth.CheckBluetoothConnectStatusAsync());
                Assert.All(permissions, p => Assert.True(AndroidDevice.IsGranted(p)));
            }
            finally
            {
                AndroidDevice.UserAllowsPermissions = true;
                // Revoking both permissions returns the device to an ungranted state for any later
                // permission test.
                AndroidDevice.Revoke(permissions);
            }
        });

        [Fact]
        public Task AndroidWindowService_SwitchesTheSoftInputToAdjustResize_AndRestoresIt() => OnAnActivity(activity =>
        {
            var window = new AndroidWindowService();
            // AdjustPan is set first so the reset can be seen returning to that mode and not to
            // some default.
            activity.Window.SetSoftInputMode(SoftInput.AdjustPan);

            window.SetSoftInputModeToResize();
            Assert.Equal(SoftInput.AdjustResize, activity.Window.Attributes.SoftInputMode);
            window.ResetSoftInputMode();
            Assert.Equal(SoftInput.AdjustPan, activity.Window.Attributes.SoftInputMode);
            return Task.CompletedTask;
        });

        [Fact]
        public async Task DeviceEnvironment_DescribesTheDevice_OpensItsSettings_AndColoursTheStatusBar()
        {
            var device = new DeviceEnvironment();
            var locale = Java.Util.Locale.Default;
            Java.Util.Locale.Default = new Java.Util.Locale("en", "NZ");
            try
            {
                // The screen width, height, scale, status-bar height and device type are expected
                // to match the fixed metrics of the device model.
                Assert.Equal((392, 850, 2, 66f, "Phone"), (device.ScreenWidth, device.ScreenHeight, device.Scale, device.StatusbarHeight, device.DeviceType));
                Assert.Equal(("en", "NZ"), (device.DeviceLanguage, device.DeviceRegion));
            }
            finally
            {
                Java.Util.Locale.Default = locale;
            }
            // The UUID is expected to be 16 lowercase hex characters.
            Assert.Matches("^[0-9a-f]{16}$", device.UUID);

            AndroidDevice.GpsEnabled = false;
            Assert.False(device.IsGpsAvailable());
            AndroidDevice.GpsEnabled = true;
            Assert.True(device.IsGpsAvailable());

            device.OpenSettingsApp("com.elbeza.app.jalsalix");
            var intent = AndroidDevice.StartedActivities.Last();
            // The settings intent names the package in a "package:" URI and carries the NewTask
            // flag.
            Assert.Equal(("android.settings.APPLICATION_DETAILS_SETTINGS", "package:com.elbeza.app.jalsalix", ActivityFlags.NewTask),
                (intent.Action, intent.Data.ToString(), intent.Flags));

            await OnAnActivity(activity =>
            {
                // TranslucentStatus is set first so the test can check that SetStatusBarColor
                // clears it.
                activity.Window.AddFlags(WindowManagerFlags.TranslucentStatus);
                device.SetStatusBarColor(System.Drawing.Color.FromArgb(0, 128, 255));
                // The flags are expected to be exactly DrawsSystemBarBackgrounds. FromArgb with
                // three arguments gives alpha 255, which the Android colour repeats.
                Assert.Equal((WindowManagerFlags.DrawsSystemBarBackgrounds, new Android.Graphics.Color(0, 128, 255, 255)), (activity.Window.Attributes.Flags, activity.Window.StatusBarColor));
                return Task.CompletedTask;
            });
        }
    }

    /// <summary>
    /// This collection keeps these tests from running in parallel with others that read or reset
    /// the shared JNI call log.
    /// </summary>
    [Collection(JniStandInCollection.Name)]
    public class StripeServiceTests
    {
        [Fact]
        public async Task StripeService_IsUnpaidThroughTheBillingService_UntilItConfirms()
        {
            var stripe = new StripeService();

            // With no confirmation configured, the call completes but is expected to report
            // invalid with no payment-method id.
            var unpaid = await stripe.ConfirmSetupIntentAsync("pk_test_1", "seti_1_secret_2", TestHelpers.Card);
            Assert.Equal((false, null), (unpaid.IsValid, unpaid.PromisePayId));

            // ConfirmWith sets the payment method the next confirmation returns, and the finally
            // block clears it so later tests see the unpaid case again.
            StripeStandIn.ConfirmWith("pm_card_visa");
            try
            {
                var paid = await stripe.ConfirmSetupIntentAsync("pk_test_1", "seti_1_secret_2", TestHelpers.Card);
                Assert.Equal((true, "pm_card_visa"), (paid.IsValid, paid.PromisePayId));
            }
            finally
            {
                StripeStandIn.ConfirmWith(null);
            }
        }

        [Fact]
        public async Task StripeService_WithAMissingInput_IsInvalidAtOnce()
        {
            // The log length is taken before the call so that only the entries this call adds are
            // inspected.
            var logged = JniStandIn.Log.Count;
            StripeStandIn.ConfirmWith("pm_card_visa");
            try
            {
                var result = await new StripeService().ConfirmSetupIntentAsync("pk_test_1", "", TestHelpers.Card);
                Assert.False(result.IsValid);
                // An empty client secret is expected to fail before any call reaches the Stripe
                // class.
                Assert.DoesNotContain(JniStandIn.Log.Skip(logged), c => c.ClassName == "com/stripe/android/Stripe");
            }
            finally
            {
                StripeStandIn.ConfirmWith(null);
            }
        }
    }
}
