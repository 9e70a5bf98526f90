/*
 * Exercises the Android head's car-app services against a running Forms App created once per
 * process. The car-park list, favourites and access-status listener are driven through
 * ServiceDelegator and the App's AccessStatusListener. A beacon job is scheduled and its ranging
 * followed through to the listener. Every test that changes shared settings or the signed-in user
 * restores them in a finally block, because the same App instance serves every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App.Job;
using Android.Content;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.Favourite;
using BrareVia.Core.Services.User;
using BrareVia.UI.Events.Access;
using BrareVia.UI.Views;
using BravaZa.Droid.CarAppService;
using BravaZa.Droid.DependencyServices;
using Com.Bluecats.Sdk;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BrareVia.Tests.Droid
{
    /// <summary>
    /// The Forms app as the head starts it, over the backend replacement (the collection's fixture
    /// points the settings at it): one App for the process (the one the started app made, if any),
    /// handed the head's eight dependency services.
    /// </summary>
    static class HeadApp
    {
        public static App Start()
        {
            // Forms.Init has to run before the App is constructed. The check keeps a second App
            // from being created when one already exists.
            if (App.Instance == null)
            {
                Forms.Init(Android.App.Application.Context, null);
                // The new App is not stored here; Start returns App.Instance, so this relies on
                // construction making the instance available.
                new App(BravaZa.Droid.MainApplication.AddPlatformServices);
            }
            return App.Instance;
        }
    }

    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so these tests do not race other
    /// tests that use the shared settings.
    /// </summary>
    [Collection("BackendSettings")]
    public class CarAppServiceTests
    {
        const string Uuid = "4F6A2B10-7C3E-4D8A-9B21-5E0C7A3F9D64";
        readonly App _app;

        public CarAppServiceTests() => _app = HeadApp.Start();

        /// <summary>
        /// Each tuple id has the form "major:minor" and is appended to the shared UUID to make a
        /// full BeaconID.
        /// </summary>
        static List<Beacon> Ranged(params (string id, long rssi)[] beacons)
            => beacons.Select(b => new Beacon { BeaconID = $"{Uuid}:{b.id}", RSSI = b.rssi }).ToList();

        [Fact]
        public async Task ServiceDelegator_ListsTheCarParksNearAPosition_NearestFirst_HidingFreeStandardParksWhenSet()
        {
            Assert.Equal(new[] { 201, 202 }, (await ServiceDelegator.LoadDataAsync(-33.8715, 151.1990)).Select(s => s.StationId));

            // The setting lives on the process-wide App, so the finally block turns it off again
            // for the tests that follow.
            _app.UISettings.HideFreeStandardParks = true;
            try
            {
                Assert.Equal(new[] { 201 }, (await ServiceDelegator.LoadDataAsync(-33.8715, 151.1990)).Select(s => s.StationId));
            }
            finally
            {
                _app.UISettings.HideFreeStandardParks = false;
            }
        }

        [Fact]
        public async Task ServiceDelegator_GetsTheSignedInUsersFavourites_AndNoneWhenRefused()
        {
            var settings = App.Container.Resolve<IAppSettings>();
            // No user is signed in at this point, so the list is expected to be empty.
            Assert.Empty(await ServiceDelegator.GetFavourites());

            // A GUID in the address makes each run register a new user, so repeated runs never
            // collide with an earlier account.
            var created = await TestHelpers.RegisterAsync(App.Container.Resolve<IUserService>(), App.RuntimeEnvironment, $"car{Guid.NewGuid():N}@example.com");
            settings.CurrentUser = new UserModel { UserId = created.User.UserId, Token = created.User.Token };
            try
            {
                Assert.Equal(Status.Success, (await App.Container.Resolve<IFavouriteService>().AddAsync(103)).Result);
                var favourite = Assert.Single(await ServiceDelegator.GetFavourites());
                Assert.Equal("Southbank Riverside Car Park", (await ServiceDelegator.GetFavouriteStationAsync(favourite)).Name);
            }
            finally
            {
                settings.CurrentUser = null;
            }
        }

        [Fact]
        public async Task AccessListener_FindsTheCarParkOfTheRangedBeacons_ItsLanes_AndTheClosestLane()
        {
            var listener = _app.AccessStatusListener;
            var pushed = new List<AccessStatusData>();
            // Disposing the subscription at the end of the using block stops the collection, but
            // the listener keeps its last status.
            using (listener.CarPlayAccessNotifier.Subscribe(pushed.Add))
            {
                // The strongest beacon is no car park's; the next is Lonsdale's exit lane.
                await listener.HandleRangedBeacons(Ranged(("102:1", -80), ("102:3", -62), ("999:9", -40)));
                var found = pushed.Last();
                Assert.Equal((AccessStatus.InProximity, 102, 1023), (found.AccessStatus, found.CarPark.CarParkID, found.ClosestLane.LaneID));
                Assert.Equal(new[] { 1021, 1022, 1023, 1024, 1025 }, found.Lanes.Select(l => l.LaneID));
                // Only the lanes seen in this batch carry a signal: lane 1021 has -80 and lane
                // 1023 has -62. The lanes not seen read 0.
                Assert.Equal(new long[] { -80, 0, -62, 0, 0 }, found.Lanes.Select(l => l.RSSI));

                // Too weak for the lanes' least signal (-90 dBm): near the car park, no closest lane.
                await listener.HandleRangedBeacons(Ranged(("102:1", -95)));
                // At -95 dBm the beacon is still expected to place the car near the car park, but
                // it is below every lane's threshold.
                Assert.Equal((AccessStatus.InProximity, null), (pushed.Last().AccessStatus, pushed.Last().ClosestLane));

                listener.DisableForBeaconRange();
                await listener.HandleRangedBeacons(Ranged(("101:1", -60)));
                // While ranging is disabled the batch pushes nothing, so the count stays at the
                // two pushes made earlier.
                Assert.Equal(2, pushed.Count);
                listener.EnableForBeaconRange();

                await listener.HandleRangedBeacons(Ranged(("999:9", -50)));
                // A batch containing only an unknown beacon is expected to push NotInProximity
                // with an empty lane list.
                Assert.Equal((AccessStatus.NotInProximity, 0), (pushed.Last().AccessStatus, pushed.Last().Lanes.Count));
            }
            // Assert.Same checks that the listener hands back the very object it last pushed, not
            // an equal copy.
            Assert.Same(pushed.Last(), listener.GetCurrentAccessStatusData());
        }

        [Fact]
        public async Task BeaconService_SchedulesTheBeaconJob_WhoseRangingReachesTheAccessListener()
        {
            var scheduler = (JobScheduler)Android.App.Application.Context.GetSystemService(Context.JobSchedulerService);

            _app.TryStartBeaconService();

            // Exactly one pending job is expected, so TryStartBeaconService must not queue
            // duplicates.
            var job = Assert.Single(scheduler.AllPendingJobs);
            Assert.Equal(("com.elbeza.app.jalsalix.BlueCatsBeaconService", 300L, 5000L, NetworkType.Any),
                (job.Service.ClassName, job.MinLatencyMillis, job.MaxExecutionDelayMillis, job.NetworkType));
            var beaconService = App.Container.Resolve<IBeaconService>();
            Assert.True(await TestHelpers.Eventually(() => beaconService.IsBlueCatsPurring, purring => purring));

            var pushed = new List<AccessStatusData>();
            using (_app.AccessStatusListener.CarPlayAccessNotifier.Subscribe(pushed.Add))
                await TestHelpers.Eventually(() =>
                {
                    // Ranging is repeated on every poll because the listener may not be attached
                    // yet when the first batch is sent.
                    BlueCatsDevice.Range(new BCBeacon(Uuid, 101, 1, -58), new BCBeacon(Uuid, 101, 2, -77));
                    return pushed.LastOrDefault();
                }, data => data != null);
            // The stronger beacon, minor 1 at -58 against -77, is expected to pick lane 1011.
            Assert.Equal((101, 1011), (pushed.Last().CarPark.CarParkID, pushed.Last().ClosestLane.LaneID));
            Assert.Empty(await TestHelpers.Eventually(() => scheduler.AllPendingJobs, jobs => jobs.Count == 0)); // the job finishes once ranging is set up
        }
    }
}
