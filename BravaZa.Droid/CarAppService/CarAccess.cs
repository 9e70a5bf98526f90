/*
 * Connects car-park lane access to an Android for Cars entry screen. The constructor subscribes to
 * the access listener's notifier, and each notification rebuilds the screen's lane grid. A tap on
 * a lane's grid item runs an entry or exit request against the car park service, then refreshes
 * the user's status. The shared fields, chiefly the current status, accessing lane, car park and
 * reserved bay, are written during that request and packed into the access data synced back to the
 * listener. Beacon ranging is paused once access is granted and enabled again after the lane delay
 * or on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using ReactiveUI;
using BrareVia;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.User;
using BrareVia.UI.Events.Access;
using BrareVia.UI.Helpers;
using BrareVia.UI.Views;
using Xamarin.Forms;
using Task = System.Threading.Tasks.Task;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Holds the access state for one entry screen and owns the notifier subscription, which
    /// Dispose releases.
    /// </summary>
    public class CarAccess : IDisposable
    {
        private IDisposable _accessSubscription;
        /// <summary>
        /// Status used as the starting point for transitions and restored when a lane request
        /// fails; nested listeners read and write it through the handler.
        /// </summary>
        public AccessStatus _currentStatus;
        private Screen _currentPresentTemplate;
        private CarParkDetailResponse _carPark;
        private Lane _accessingLane;
        /// <summary>
        /// Reserved bay from the last entry response, or null; it travels in every access data
        /// object built from this handler.
        /// </summary>
        private string _reservedBay;
        private DateTime _lastEntryTime;
        /// <summary>
        /// Cost and time figures are refreshed from user status and from exit responses.
        /// </summary>
        private double _currentCost;
        private int _secondsInCarPark;
        private IDisposable _summaryInRefreshSub;
        /// <summary>
        /// Services are resolved from the application container when the object is created, so the
        /// container must be ready before construction.
        /// </summary>
        private readonly IUserService _userService = App.Container.Resolve<IUserService>();
        private readonly IAppSettings _appSettings = App.Container.Resolve<IAppSettings>();
        private readonly ICarParkService _carParkService = App.Container.Resolve<ICarParkService>();
        private ReactiveCommand<long, Unit> _refreshSummaryIn;
        private readonly ReactiveCommand<Unit, Unit> _cancelRefresh;

        /// <summary>
        /// Screen whose lanes and item list this handler rewrites before calling Invalidate.
        /// </summary>
        EntryScreen screen;

        public CarAccess(EntryScreen _screen)
        {

            screen = _screen;
            _currentStatus = AccessStatus.NotInProximity;
            _lastEntryTime = DateTime.Now;

            // With no access listener, the null-conditional chain leaves the subscription null,
            // and Dispose tolerates that. Notifications are observed on the main scheduler because
            // they change the screen.
            _accessSubscription = App.Instance.AccessStatusListener?.CarPlayAccessNotifier
                .ObserveOn(RxApp.MainThreadScheduler)
                .SubscribeAsync(async data =>
                {
                    await PresentPopupTemplate(data);
                });

            // A command whose observable emits Unit.Default once.
            _cancelRefresh = ReactiveCommand.CreateFromObservable(() => Observable.Return(Unit.Default));
        }

        /// <summary>
        /// Fetches user status from the service and, only on success, stores it in settings and
        /// copies entry time and amount into local fields.
        /// </summary>
        public async Task RefreshUserStatusAsync()
        {
            var userStatusResponse = await _userService.GetUserStatusAsync();
            if (userStatusResponse.Result == Status.Success)
            {
                var userStatus = _appSettings.CurrentUser.GetUserStatus(userStatusResponse);
                _appSettings.CurrentUserStatus = userStatus;

                // A missing entry time falls back to now, and a missing amount to 0.
                _lastEntryTime = userStatusResponse.EntryTime ?? DateTime.Now;
                _currentCost = userStatusResponse.Amount ?? 0;
            }
        }

        /// <summary>
        /// Pulls entry time and cost from the cached status in settings without a network call;
        /// when nothing is cached, the fields keep their values.
        /// </summary>
        public void SyncLocalUserStatusToHandler()
        {
            var current = _appSettings.CurrentUserStatus;
            if (current == null) return;

            _lastEntryTime = current.EntryTime ?? DateTime.Now;
            _currentCost = current.Amount ?? 0;
        }

        /// <summary>
        /// Seeds the screen from the listener's last known access data, so lanes show before any
        /// notification arrives.
        /// </summary>
        public async Task Initialise()
        {
            if (App.Instance.AccessStatusListener == null)
            {
                return;
            }

            var lastAccessStatusData = App.Instance.AccessStatusListener.GetCurrentAccessStatusData();

            // Limits the grid to six lanes; with eight lanes, only the first six are kept.
            List<Lane> lanes = lastAccessStatusData.Lanes;
            if (lastAccessStatusData.Lanes.Count > 6)
                lanes = lastAccessStatusData.Lanes.Take(6).ToList();

            screen.lanes = lanes;

            screen.Invalidate();
        }

        /// <summary>
        /// Runs for each notifier emission. It replaces the grid items and lanes, then invalidates
        /// so the car host redraws.
        /// </summary>
        private async Task PresentPopupTemplate(AccessStatusData accessStatusData, bool isForInitial = false)
        {
            
            screen.itemList = CreateLanesFoundTemplate(accessStatusData);
            // Take(6) returns every lane when there are six or fewer.
            screen.lanes = accessStatusData.Lanes.Take(6).ToList();

            screen.Invalidate();
        }

        /// <summary>
        /// The returned item list comes entirely from GetLaneButtons.
        /// </summary>
        public ItemList CreateLanesFoundTemplate(AccessStatusData accessStatusData)
        {
            var nearestCarParkName = accessStatusData.CarPark?.CarParkName;
            var userInfo = new AccessUserInfo(accessStatusData.AccessStatus);

            return GetLaneButtons(accessStatusData);
        }

        /// <summary>
        /// Builds one grid item per lane, capped at six. Each item is titled with the lane name,
        /// reads "Access", and carries its own click listener bound to this handler and that lane.
        /// </summary>
        public ItemList GetLaneButtons(AccessStatusData accessStatusData)
        {
            List<Lane> lanes = accessStatusData.Lanes;
            if (accessStatusData.Lanes.Count > 6)
                lanes = accessStatusData.Lanes.Take(6).ToList();


            ItemList.Builder builder = new ItemList.Builder();
            foreach (var lane in lanes)
            {

                var gridItembuilder = new GridItem.Builder()
                    .SetTitle(lane.Name)
                    .SetText("Access")
                    .SetOnClickListener(new LandListener(this, lane))
                    .SetImage(CarIcon.AppIcon);

                builder.AddItem(gridItembuilder.Build());
            }

            return builder.Build();
        }

        /// <summary>
        /// Sends the lane payload, calls enter or exit, then restores, pauses or resumes state
        /// according to the outcome.
        /// </summary>
        private async Task OnLaneAccessAsync(Lane lane)
        {
            // Kept so every failure path can put the status back exactly as it was before
            // Processing.
            var originalStatus = _currentStatus;
            try
            {
                _accessingLane = lane;
                // Goes through TryUpdateAccessStatus, so Processing only applies when the helper
                // allows the move from the current status.
                TryUpdateAccessStatus(AccessStatus.Processing);

                AccessEnterResponse enterResponse = null;
                AccessExitResponse exitResponse = null;

                // A lane that is neither entry nor exit sends nothing and gets no response, but it
                // still falls through to the refresh and the delay below.
                if (lane.IsEntryLane)
                {
                    App.Instance.AccessStatusListener?.SendPayload((PayloadReasonType)PayloadReason.Enter,
                        lane.LaneID);

                    // ConfigureAwait(false) means the remaining steps are not forced back onto the
                    // captured context.
                    enterResponse = await _carParkService.EnterAsync(lane.LaneID).ConfigureAwait(false);
                }
                else if (lane.IsExitLane)
                {
                    App.Instance.AccessStatusListener?.SendPayload((PayloadReasonType)PayloadReason.Exit,
                        lane.LaneID);

                    exitResponse = await _carParkService.ExitAsync(lane.LaneID).ConfigureAwait(false);
                }

                // The refresh runs before the failure checks, so settings reflect the server even
                // when access is refused.
                await RefreshUserStatusAsync().ConfigureAwait(false);

                if (enterResponse != null && enterResponse.Result == Status.Failure)
                {
                    // A refused entry restores and syncs the status; beacon detection was never
                    // paused.
                    _currentStatus = originalStatus;
                    App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalStatus));
                    CarUtil.ShowAlert(screen.CarContext, enterResponse.ErrMsg, null);
                    return;
                }

                // Beacon detection stays paused for the lane delay; an exit failure enables it
                // again before returning.
                App.Instance.AccessStatusListener?.DisableForBeaconRange();

                // An empty or absent reserved bay becomes null; for an exit lane, enterResponse is
                // null, so the bay is cleared.
                _reservedBay = !string.IsNullOrEmpty(enterResponse?.ReservedBay) ? enterResponse?.ReservedBay : null;

                TryUpdateAccessStatus(AccessStatus.AccessGranted);

                var useDefaultDelay = false;

                // The lane group delay is in seconds; when it is null, the wait is 30 seconds.
                var timeToDelay = lane.LaneGroupDelay ?? 30;

                // Reads the in-car-park flag after the status refresh, so a successful entry
                // normally takes this branch.
                if (_appSettings.InCarPark)
                {
                    _appSettings.LocalCachedInCarPark = true;
                    _lastEntryTime = DateTime.Now;

                    // EnterSuccess is only reported after the lane delay has elapsed.
                    await Task.Delay(TimeSpan.FromSeconds(timeToDelay));
                    useDefaultDelay = true;

                    TryUpdateAccessStatus(AccessStatus.EnterSuccess);
                    _currentCost = _appSettings.CurrentUserStatus.Amount ?? 0;
                }
                else if (exitResponse != null)
                {
                    // The failure path sets the status directly rather than through
                    // TryUpdateAccessStatus, so the helper cannot block the restore.
                    if (exitResponse.Result == Status.Failure)
                    {
                        _currentStatus = originalStatus;
                        App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalStatus));
                        App.Instance.AccessStatusListener?.EnableForBeaconRange();
                        CarUtil.ShowAlert(screen.CarContext, exitResponse.ErrMsg, null);
                        return;
                    }
                    else
                    {
                        _appSettings.LocalCachedInCarPark = false;
                        _lastEntryTime = exitResponse.EntryTime;
                        _secondsInCarPark = exitResponse.SecondsInCarPark;

                        await Task.Delay(TimeSpan.FromSeconds(timeToDelay));
                        useDefaultDelay = true;

                        TryUpdateAccessStatus(AccessStatus.ExitSuccess);
                        _currentCost = exitResponse.Amount ?? 0;
                    }

                }

                // Only reached without waiting when neither branch ran. A 30-second lane delay
                // becomes 30000 milliseconds, the same wait as the branches.
                if (!useDefaultDelay) await Task.Delay(timeToDelay * 1000);

                App.Instance.AccessStatusListener?.EnableForBeaconRange();

                enterResponse = null;
                exitResponse = null;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the service calls, is logged. The earlier
                // status is then restored and beacons are enabled again.
                App.Container.Resolve<ILogger>()
                    .TrackError(ex);
                _currentStatus = originalStatus;
                App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalStatus));
                App.Instance.AccessStatusListener?.EnableForBeaconRange();
            }
        }

        /// <summary>
        /// Packs the given status with the current lane, car park and reserved bay; a new object is
        /// made on each call.
        /// </summary>
        private AccessStatusData GetAccessStatusDataForStatus(AccessStatus status)
        {
            var data = new AccessStatusData()
            {
                AccessStatus = status,
                AccessedLane = _accessingLane,
                CarPark = _carPark,
                ReservedBay = _reservedBay
            };
            return data;
        }

        /// <summary>
        /// Applies and syncs a status only when AccessHelper approves the transition from the
        /// current status; otherwise nothing changes and nothing is sent.
        /// </summary>
        private void TryUpdateAccessStatus(AccessStatus accessStatus)
        {
            if (!AccessHelper.ShouldBeUpdatedByStatus(_currentStatus, accessStatus)) 
                return;

            _currentStatus = accessStatus;
            var data = GetAccessStatusDataForStatus(accessStatus);
            App.Instance.AccessStatusListener?.SyncAccessStatusData(data);
        }

        /// <summary>
        /// Copies the lane, status and car park from incoming data.
        /// </summary>
        private void RefreshAccessData(AccessStatusData data)
        {
            // Data reporting proximity without a closest lane is ignored, so it cannot overwrite
            // the state.
            if (data.AccessStatus == AccessStatus.InProximity &&
                data.ClosestLane == null)
            {
                return;
            }

            _accessingLane = data.AccessedLane;
            _currentStatus = data.AccessStatus;
            _carPark = data.CarPark;
        }

        /// <summary>
        /// Releases both subscriptions; either may be null.
        /// </summary>
        public void Dispose()
        {
            _accessSubscription?.Dispose();

            _summaryInRefreshSub?.Dispose();
        }
        /// <summary>
        /// Click listener created per lane; it must derive from Java.Lang.Object to be passed to
        /// the car library.
        /// </summary>
        public class LandListener : Java.Lang.Object, IOnClickListener
        {
            private CarAccess handler;
            private Lane lane;

            public LandListener(CarAccess _handler , Lane _lane)
            {
                handler = _handler;
                lane = _lane;
            }

            public void OnClick()
            {
                // The tap is marshalled to the main thread before the request starts.
                Device.InvokeOnMainThreadAsync(async () => await OnLaneAccessAsync(lane));
            }

            /// <summary>
            /// Runs the lane request through the handler's fields and services, so the state it
            /// changes is shared with the handler and its screen.
            /// </summary>
            private async Task OnLaneAccessAsync(Lane lane)
            {
                // Captured before Processing so any exit path can roll back to it.
                var originalStatus = handler._currentStatus;
                try
                {
                    handler._accessingLane = lane;
                    handler.TryUpdateAccessStatus(AccessStatus.Processing);

                    AccessEnterResponse enterResponse = null;
                    AccessExitResponse exitResponse = null;

                    if (lane.IsEntryLane)
                    {
                        App.Instance.AccessStatusListener?.SendPayload((PayloadReasonType)PayloadReason.Enter,
                            lane.LaneID);

                        enterResponse = await handler._carParkService.EnterAsync(lane.LaneID).ConfigureAwait(false);
                    }
                    else if (lane.IsExitLane)
                    {
                        App.Instance.AccessStatusListener?.SendPayload((PayloadReasonType)PayloadReason.Exit,
                            lane.LaneID);

                        exitResponse = await handler._carParkService.ExitAsync(lane.LaneID).ConfigureAwait(false);
                    }

                    await handler.RefreshUserStatusAsync().ConfigureAwait(false);

                    // A refused entry returns before beacons are disabled, so no re-enable is
                    // needed here.
                    if (enterResponse != null && enterResponse.Result == Status.Failure)
                    {
                        handler._currentStatus = originalStatus;
                        App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalStatus));
                        CarUtil.ShowAlert(handler.screen.CarContext, enterResponse.ErrMsg, null);
                        return;
                    }

                    App.Instance.AccessStatusListener?.DisableForBeaconRange();

                    handler._reservedBay = !string.IsNullOrEmpty(enterResponse?.ReservedBay) ? enterResponse?.ReservedBay : null;

                    handler.TryUpdateAccessStatus(AccessStatus.AccessGranted);

                    var useDefaultDelay = false;

                    // The fallback here is 20 seconds when the lane group has no delay.
                    var timeToDelay = lane.LaneGroupDelay ?? 20;

                    // The entry path stamps the entry time as now and waits out the lane delay
                    // before reporting EnterSuccess and reading cost from cached settings.
                    if (handler._appSettings.InCarPark)
                    {
                        handler._appSettings.LocalCachedInCarPark = true;
                        handler._lastEntryTime = DateTime.Now;

                        await Task.Delay(TimeSpan.FromSeconds(timeToDelay));
                        useDefaultDelay = true;

                        handler.TryUpdateAccessStatus(AccessStatus.EnterSuccess);
                        handler._currentCost = handler._appSettings.CurrentUserStatus.Amount ?? 0;
                    }
                    else if (exitResponse != null)
                    {
                        if (exitResponse.Result == Status.Failure)
                        {
                            // Exit refusal restores and syncs the status and enables beacons again
                            // before returning.
                            handler._currentStatus = originalStatus;
                            App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalStatus));
                            App.Instance.AccessStatusListener?.EnableForBeaconRange();
                            CarUtil.ShowAlert(handler.screen.CarContext, exitResponse.ErrMsg, null);
                            return;
                        }

                        // A successful exit clears the cached in-car-park flag and stores the
                        // entry time and duration reported by the server.
                        handler._appSettings.LocalCachedInCarPark = false;
                        handler._lastEntryTime = exitResponse.EntryTime;
                        handler._secondsInCarPark = exitResponse.SecondsInCarPark;

                        await Task.Delay(TimeSpan.FromSeconds(timeToDelay));
                        useDefaultDelay = true;

                        handler.TryUpdateAccessStatus(AccessStatus.ExitSuccess);
                        handler._currentCost = exitResponse.Amount ?? 0;
                    }

                    // The fallback wait covers lanes where neither branch ran, keeping beacons
                    // paused for the full delay.
                    if (!useDefaultDelay) await Task.Delay(timeToDelay * 1000);

                    // Beacon ranging resumes only after the delay, so the lane just used is not
                    // re-detected at once.
                    App.Instance.AccessStatusListener?.EnableForBeaconRange();

                    enterResponse = null;
                    exitResponse = null;
                }
                catch (Exception ex)
                {
                    // Any failure, including a network error from the service, is logged; the
                    // earlier status is restored and beacons are enabled again.
                    App.Container.Resolve<ILogger>()
                        .TrackError(ex);
                    handler._currentStatus = originalStatus;
                    App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalStatus));
                    App.Instance.AccessStatusListener?.EnableForBeaconRange();
                }

            }
        }




    }
}
