/*
 * Starts the BlueCats SDK from a JobScheduler job and wires two callbacks. The job sets SDK
 * options, then waits until the app token is verified and the SDK is purring, retrying if needed.
 * It registers a ranging callback and monitors a repeating "heard beacon" trigger, then finishes.
 * Ranged beacons go to App.Instance.AccessStatusListener. Each triggered event, when the app is in
 * the background and the user is logged in, replaces a locked list of beacon ids and RSSI values.
 * It then starts at most one fetcher task, which sends that list to the car park service and may
 * raise a notification.
 */
using Android.App.Job;
using Android.App;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrareVia.Core.Models;
using BravaZa.Droid.Helpers;
using Xamarin.Essentials;
using Com.Bluecats.Sdk;
using BrareVia.Core.Services;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Requests;
using Fusillade;
using Android.Content;
using BrareVia.UI.Helpers;
using BrareVia;
using AndroidX.Core.App;

namespace BravaZa.Droid.Services
{
    /// <summary>
    /// The BIND_JOB_SERVICE permission is required for a JobService, so that only the system
    /// scheduler can bind it.
    /// </summary>
    [Service(Name = "com.elbeza.app.jalsalix.BlueCatsBeaconService",
        Permission = "android.permission.BIND_JOB_SERVICE")]
    public class BlueCatsBeaconService : JobService
    {
        /// <summary>
        /// This value, in milliseconds, serves both as the trigger's minimum gap between firings
        /// and as the fetcher's cooldown delay.
        /// </summary>
        private static int MIN_BEACON_TRIGER_INTERVAL = 2000;
        /// <summary>
        /// Poll interval in milliseconds while waiting for token verification and purring status.
        /// </summary>
        private static int Status_Check_Delay = 300;
        /// <summary>
        /// The trigger is created with this identifier, and OnTriggeredEvent ignores any event
        /// without it.
        /// </summary>
        private static string EVENT_HEARD_BEACON = "EVENT_HEARD_BEACON";
        private BCBeaconManager _beaconManager;
        private BeaconManagerCallback _beaconManagerCallback;
        BeaconEventManagerCallback _beaconEventManagerCallback;

        public event EventHandler BeaconServiceEvent;

        /// <summary>
        /// Counts restart attempts in StartPurring. It is reset before each job run and after
        /// purring is reached.
        /// </summary>
        int purringRetryCount;

        /// <summary>
        /// The setup runs on the thread pool, and returning true tells the scheduler that work
        /// continues after this method returns. JobFinished at the end releases the job without
        /// rescheduling.
        /// </summary>
        public override bool OnStartJob(JobParameters jobParams)
        {
            Task.Run(async () =>
            {
                var bcOptions = new Dictionary<string, string>();
                bcOptions.Add("BC_OPTION_CACHE_ALL_BEACONS_FOR_APP", "true");
                bcOptions.Add("BC_OPTION_DISCOVER_BEACONS_NEARBY", "true");
                bcOptions.Add("BC_OPTION_ENERGY_SAVER_SCAN_STRATEGY", "false");
                bcOptions.Add("BC_OPTION_DEEP_SLEEP_WAKEUP_TIME_INTERVAL_IN_MINUTES", "1");
                bcOptions.Add("BC_OPTION_BEACONMANAGER_CALLBACK_CLASS", "BeaconManagerCallback");

                BlueCatsSDK.SetOptions(bcOptions);

                purringRetryCount = 0;
                // Returns only once the token is verified; the purring retries happen inside.
                await StartPurring();

                BlueCatsSDK.DidEnterForeground();

                _beaconManager = new BCBeaconManager();
                _beaconManagerCallback = new BlueCatsBeaconService.BeaconManagerCallback();
                _beaconManager.RegisterCallback(_beaconManagerCallback);

                // Configure BlueCats SDK Logging Level below
                BCLogManager.Instance.SetLogLevel(BCLogTag.BcLogTagDefault, BCLogLevel.BcLogLevelDebug);
                BCLogManager.Instance.SetLogLevel(BCLogTag.BcLogTagSdk, BCLogLevel.BcLogLevelDebug);
                BCLogManager.Instance.SetLogLevel(BCLogTag.BcLogTagSystem, BCLogLevel.BcLogLevelDebug);
                BCLogManager.Instance.SetLogLevel(BCLogTag.BcLogTagSdkStatistics, BCLogLevel.BcLogLevelDebug);

                #region BlueCats monitoring
                // The trigger fires only for beacons at Near or Far proximity, and at most once
                // every 2000 ms.
                var filters = new List<IBCEventFilter>();
                var bcTypes = new List<BCBeaconBCProximity>()
                {
                    BCBeaconBCProximity.BcProximityNear,
                    BCBeaconBCProximity.BcProximityFar
                };
                filters.Add(BCEventFilter.FilterByProximities(bcTypes));
                filters.Add(BCEventFilter.FilterByMinTimeIntervalBetweenTriggers(MIN_BEACON_TRIGER_INTERVAL));

                var trigger = new BCTrigger(EVENT_HEARD_BEACON, filters); // Beacons Heard
                // RepeatCount of int.MaxValue keeps the trigger firing for the life of the
                // monitoring.
                trigger.RepeatCount = int.MaxValue;

                _beaconEventManagerCallback = new BeaconEventManagerCallback(ApplicationContext);
                BCEventManager.Instance.MonitorEventWithTrigger(trigger, _beaconEventManagerCallback);
                #endregion

                JobFinished(jobParams, false);
            });
            return true;
        }

        /// <summary>
        /// Returning false means a stopped job is not rescheduled.
        /// </summary>
        public override bool OnStopJob(JobParameters jobParams)
        {
            return false;
        }

        /// <summary>
        /// Starts purring, then polls every 300 ms until the token is verified. It then checks the
        /// status, and gives it one more 300 ms before restarting. Restarts happen by recursion
        /// while purringRetryCount is below 10, so there are up to 11 start calls before the
        /// failure is logged.
        /// </summary>
        private async Task StartPurring()
        {
            BlueCatsSDK.StartPurringWithAppToken(ApplicationContext, "YOUR_BLUECATS_APP_TOKEN");

            await Task.Delay(Status_Check_Delay);

            // This loop has no limit and keeps polling for as long as verification does not report
            // Verified.
            while (BlueCatsSDK.AppTokenVerificationStatus != BlueCatsSDK.BCAppTokenVerificationStatus.BcAppTokenVerificationStatusVerified)
                await Task.Delay(Status_Check_Delay);

            if (BlueCatsSDK.Status != BlueCatsSDK.BCStatus.BcStatusPurring)
            {
                //Verified but status not ready - we retry it when necessary
                await Task.Delay(Status_Check_Delay);
                if (BlueCatsSDK.Status != BlueCatsSDK.BCStatus.BcStatusPurring)
                {
                    if (purringRetryCount < 10)
                    {
                        purringRetryCount++;
                        await StartPurring();
                    }
                    else
                    {
                        // The log message carries the local time, the SDK status, and the user id,
                        // or "0" when logged out.
                        var Message = $"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}: BlueCats purring failed with status {BlueCatsSDK.Status.ToString()} and UserId: {(App.Instance.IsLoggedIn ? App.RuntimeEnvironment.UserId.ToString() : "0")}";
                        App.Container.Resolve<ILogger>()?.TrackError(new Exception(Message), nameof(BlueCatsBeaconService), nameof(StartPurring), DeviceHelper.UUID);
                    }
                }
                else
                {
                    purringRetryCount = 0;                    
                }
            }
            else
            {
                purringRetryCount = 0;
            }
        }

        /// <summary>
        /// Converts each ranged beacon with ToModel and passes the whole batch to
        /// AccessStatusListener. The batch is dropped when no listener is set.
        /// </summary>
        public class BeaconManagerCallback : BCBeaconManagerCallback
        {
            public override async void DidRangeBeacons(IList<IBCBeacon> beacons)
            {
                var beaconModels = new List<Beacon>();
                Array.ForEach(beacons.ToArray(), beacon =>
                {
                    beaconModels.Add(beacon.ToModel());
                });

                if (App.Instance.AccessStatusListener != null)
                    await App.Instance.AccessStatusListener.HandleRangedBeacons(beaconModels);
            }
        }

        /// <summary>
        /// Receives triggered events from the SDK and turns them into notice requests. State here
        /// is shared between the SDK callback thread and the fetcher task.
        /// </summary>
        public class BeaconEventManagerCallback : Java.Lang.Object, IBCEventManagerCallback
        {
            protected static string TAG = "BeaconEventManagerCallback";

            private Context mContext;
            /// <summary>
            /// Lets only one fetcher task run at a time. It stays set through the fetch and the
            /// cooldown delay.
            /// </summary>
            private bool mHasNoticeFetcherRunning;
            /// <summary>
            /// Guards mLatestBeacons, which OnTriggeredEvent fills and the fetcher drains.
            /// </summary>
            private readonly object mLocker = new object();

            private List<NoticeBeaconInfoDTO> mLatestBeacons = new List<NoticeBeaconInfoDTO>();

            private ICarParkService _carParkService;

            public BeaconEventManagerCallback(Context context)
            {
                mContext = context;
                _carParkService = App.Container.Resolve<ICarParkService>();
            }

            /// <summary>
            /// Does nothing while a fetch is running or the user is logged out. In the background,
            /// it drains the list, requests notices, and waits 2000 ms before clearing the flag.
            /// Triggers within that window only refresh the list.
            /// </summary>
            private void StartNoticeFetcher()
            {
                if (mHasNoticeFetcherRunning || !App.Instance.IsLoggedIn)
                    return;

                mHasNoticeFetcherRunning = true;

                // task in a non UI thread
                Task.Run(async () =>
                {
                    if (App.Instance.IsInBackground)
                    {
                        NoticeRequest noticeRequest = null;

                        lock (mLocker)
                        {
                            // Copy-then-clear under the lock: one trigger's beacons are sent once,
                            // and later triggers start from an empty list.
                            if (mLatestBeacons.Count > 0)
                            {
                                noticeRequest = new NoticeRequest(App.RuntimeEnvironment);
                                noticeRequest.Beacons = new List<NoticeBeaconInfoDTO>();
                                noticeRequest.Beacons.AddRange(mLatestBeacons);
                                mLatestBeacons.Clear();
                            }
                        }

                        if (noticeRequest != null)
                        {
                            // The new CancellationToken is never cancelled, so the request runs
                            // until the service completes it.
                            var response = await _carParkService.GetNotificationsAsync(noticeRequest,
                                new System.Threading.CancellationToken(), Priority.UserInitiated).ConfigureAwait(false);

                            // A notification is sent only for a successful response that asks for
                            // a popup.
                            if (response.Result == BrareVia.Core.Status.Success && response.ShouldPopup)
                            {
                                await App.Instance.NotificationProcessor.TrySendNotificationForBeaconNotice(response).ConfigureAwait(false);
                            }
                        }

                        await Task.Delay(MIN_BEACON_TRIGER_INTERVAL);
                    }

                    mHasNoticeFetcherRunning = false;
                });
            }

            /// <summary>
            /// Ignores events while the app is in the foreground or logged out. It also ignores
            /// events with another identifier or in any state other than Triggered.
            /// </summary>
            public void OnTriggeredEvent(BCTriggeredEvent triggeredEvent)
            {
                Android.Util.Log.Debug(TAG, "onTriggeredEvent" + triggeredEvent.Event?.EventIdentifier);

                if (App.Instance.IsInForeground)
                    return;

                if (!App.Instance.IsLoggedIn)
                    return; // Service is not supposed to run when we're logged out


                if (triggeredEvent.Event == null || triggeredEvent.Event.EventIdentifier != EVENT_HEARD_BEACON)
                {
                    return;
                }

                if (triggeredEvent.TriggerState != BCTriggeredEvent.BCTriggerState.BcTriggerStateTriggered)
                {
                    return;
                }

                lock (mLocker)
                {
                    // Clearing first means the list holds only the latest trigger's beacons,
                    // replacing any a running fetcher has not yet taken.
                    mLatestBeacons.Clear();

                    var triggeredBeacons = triggeredEvent.FilteredMicroLocation.Beacons;

                    foreach (var latestBeacon in triggeredBeacons)
                    {
                        NoticeBeaconInfoDTO model = new NoticeBeaconInfoDTO();

                        // A beacon whose RSSI cannot be read as a Java Number is skipped rather
                        // than sent.
                        try
                        {
                            model.RSSI = ((Java.Lang.Number)latestBeacon.RSSI).LongValue();
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        // The id is the Eddystone UID or the proximity UUID, with ":major" and
                        // ":minor" appended when present. For example, <uuid>:<major>:<minor> is
                        // the same form ToModel builds.
                        var beaconId = latestBeacon.IsEddystone ? latestBeacon.Eddystone.Uid : latestBeacon.ProximityUUIDString;
                        beaconId = latestBeacon.Major != null ? beaconId + ":" + latestBeacon.Major : beaconId;
                        beaconId = latestBeacon.Minor != null ? beaconId + ":" + latestBeacon.Minor : beaconId;

                        model.BeaconID = beaconId;

                        mLatestBeacons.Add(model);
                    }
                }

                // The fetcher is started after the lock is released, so it can take the lock
                // itself to drain the list.
                this.StartNoticeFetcher();
            }
        }
    }
}
