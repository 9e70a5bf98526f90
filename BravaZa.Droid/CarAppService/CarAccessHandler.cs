/*
 * Drives the car-screen lane picker and the entry or exit flow behind it. The constructor
 * subscribes to the access listener's car notifier on the main thread, and each notification
 * copies lane, status and car park into the handler. It then builds a grid of up to six lane
 * items, hands it to the screen and invalidates it. Tapping an item runs LandListener on the main
 * thread. The listener sends a trigger payload, calls EnterAsync or ExitAsync, refreshes the user
 * status, then steps the status through LaneSelected, LaneResponseAvailable and, after the lane
 * delay, ShowTime or ShowCost. On failure it restores the status captured at the start and syncs
 * it back to the listener.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using Android.Graphics;
using AndroidX.Car.App.Model;
using ReactiveUI;
using BrareVia;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.User;
using BrareVia.UI;
using BrareVia.UI.Events.Access;
using BrareVia.UI.Helpers;
using Action = AndroidX.Car.App.Model.Action;
using ActionStrip = AndroidX.Car.App.Model.ActionStrip;
using Colors = AndroidX.Car.App.Model.CarColor;
using String = System.String;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Fusillade;
using AndroidX.Car.App;
using Xamarin.Essentials;
using System.Reactive;
using AndroidX.Core.Content;
using BrareVia.UI.Services;
using BrareVia.UI.Views;
using Android.Content.PM;
using Application = Android.App.Application;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Bound to one EntryScreen for its lifetime; Dispose must be called to end the notifier
    /// subscription.
    /// </summary>
    public class CarAccessHandler : IDisposable
    {
        /// <summary>
        /// Stays null when no access listener existed at construction, because the null-conditional
        /// chain short-circuits before subscribing.
        /// </summary>
        private IDisposable _accessSubscription;

        /// <summary>
        /// Starts as Completed, is replaced wholesale by each notification, advanced only through
        /// TryUpdateAccessStatus, and written directly when a failed access is rolled back.
        /// </summary>
        public BrareVia.UI.Views.AccessStatus _currentStatus;
        private Screen _currentPresentTemplate;
        private CarParkDetailResponse _carPark;
        /// <summary>
        /// Copied into every AccessStatusData this handler syncs, so it must be set before the
        /// status moves to LaneSelected.
        /// </summary>
        private Lane _accessingLane;
        /// <summary>
        /// Null rather than empty when no bay was reserved, including after any exit, where there
        /// is no enter response.
        /// </summary>
        private string _reservedBay;
        private DateTime _lastEntryTime;
        private double _currentCost;
        private int _secondsInCarPark;
        private IDisposable _summaryInRefreshSub;
        private readonly IUserService _userService;
        private readonly IAppSettings _appSettings;
        private readonly ICarParkService _carParkService;
        private ReactiveCommand<long, Unit> _refreshSummaryIn;
        private readonly ReactiveCommand<Unit, Unit> _cancelRefresh;
        /// <summary>
        /// Receives the lane grid in itemList; it redraws only after Invalidate is called.
        /// </summary>
        EntryScreen screen;

        public CarAccessHandler(EntryScreen _screen)
        {
            screen = _screen;
            _currentStatus = BrareVia.UI.Views.AccessStatus.Completed;
            _lastEntryTime = DateTime.Now;
            _userService = App.Container.Resolve<IUserService>();
            _appSettings = App.Container.Resolve<IAppSettings>();
            _carParkService = App.Container.Resolve<ICarParkService>();

            // ObserveOn moves each notification to the main thread before PresentPopupTemplate
            // touches the screen.
            _accessSubscription = BrareVia.App.Instance.AccessStatusListener?
                                              .CarPlayAccessNotifier
                                              .ObserveOn(RxApp.MainThreadScheduler)
                                              .SubscribeAsync(data => PresentPopupTemplate(data));

            // Emits a single Unit.Default each time it executes.
            _cancelRefresh = ReactiveCommand.CreateFromObservable(
                   () => Observable.Return(Unit.Default));
        }

        /// <summary>
        /// Asks the user service for the live status; on any result other than Success, the cached
        /// status, entry time and cost are left untouched.
        /// </summary>
        public async Task RefreshUserStatusAsync()
        {
            var response = await _userService.GetUserStatusAsync(default, Priority.UserInitiated);
            if (response.Result == Status.Success)
            {
                var state = _appSettings.CurrentUser.GetUserStatus(response);
                // we have now updated the service once, so save this new userstatus to the local cache
                // this will be helpful as this class will trigger a cached value for the userstatus as opposed to
                // attempting a live fetch of the status.
                _appSettings.CurrentUserStatus = state;

                // A missing entry time falls back to now and a missing amount to 0.0, so later
                // cost and time displays never read null.
                _lastEntryTime = response.EntryTime ?? DateTime.Now;
                _currentCost = response.Amount ?? 0.0;
            }
        }

        /// <summary>
        /// Copies entry time and cost from the cached status without a network call; does nothing
        /// when no status has been cached yet.
        /// </summary>
        public void SyncLocalUserStatusToHandler()
        {
            if (_appSettings.CurrentUserStatus is null) return;
            // save our current state in the handler, followed by the next parts
            _lastEntryTime = _appSettings.CurrentUserStatus.EntryTime ?? DateTime.Now;
            _currentCost = _appSettings.CurrentUserStatus.Amount ?? 0.0;
        }


        public async Task Initialise()
        {
            // Without an access listener there is no status to read, so it returns early.
            if (BrareVia.App.Instance.AccessStatusListener is null) return;
            var initial = BrareVia.App.Instance.AccessStatusListener.GetCurrentAccessStatusData();
        }

        /// <summary>
        /// RefreshAccessData runs first so the handler's lane, status and car park match the
        /// notification before the grid is built. Invalidate makes the car host ask the screen for
        /// a fresh template that shows the new items.
        /// </summary>
        private async Task PresentPopupTemplate(AccessStatusData accessStatusData, bool isForInitial = false)
        {
            RefreshAccessData(accessStatusData);
            var laneTemplate = CreateLanesFoundTemplate(accessStatusData);
            screen.itemList = laneTemplate;
            screen.Invalidate();
        }

        /// <summary>
        /// Requires accessStatusData.CarPark to be non-null, since its name is read before the grid
        /// is built; the returned list is exactly what GetLaneButtons produces.
        /// </summary>
        public ItemList CreateLanesFoundTemplate(AccessStatusData accessStatusData)
        {
            var carParkName = accessStatusData.CarPark.CarParkName;
            var userInfo = new AccessUserInfo(accessStatusData.AccessStatus);
            // convert the lane buttons to actual buttons in the up template
            var result = GetLaneButtons(accessStatusData);
            return result;
        }

        /// <summary>
        /// Caps the grid at six lanes by taking the first six in list order. For example, eight
        /// lanes yield items for lanes one to six only. An empty lane list yields an empty
        /// ItemList, and six or fewer lanes are used as given.
        /// </summary>
        public ItemList GetLaneButtons(AccessStatusData accessStatusData)
        {
            // no more than six
            var laneAmount = accessStatusData.Lanes;
            if (accessStatusData.Lanes.Count > 6)
            {
                laneAmount = accessStatusData.Lanes.Take(6).ToList();
            }

            var list = new ItemList.Builder();

            foreach (Lane lane in laneAmount)
            {
                // Every lane item shows the same app icon; only title and listener differ per
                // lane.
                var icon = CarIcon.AppIcon;

                GridItem.Builder item = new GridItem.Builder()
                    .SetTitle(lane.Name)
                    .SetText("Access")
                    .SetOnClickListener(new LandListener(this, lane))
                    .SetImage(icon);

                list.AddItem(item.Build());
            }

            return list.Build();
        }

        /// <summary>
        /// Follows the same sequence as LandListener.RefreshUserCheck but wraps it in one
        /// try/catch. The status captured here is the rollback target for every failure path.
        /// </summary>
        private async Task OnLaneAccessAsync(Lane lane)
        {
            // take a copy of the current status so we can revert on failure
            var originalState = _currentStatus;
            try
            {
                _accessingLane = lane;
                TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneSelected);
                AccessEnterResponse enterResponse = null;
                AccessExitResponse exitResponse = null;
                // A lane that is neither entry nor exit sends no payload and no request. Both
                // responses stay null, so the flow skips to the plain delay.
                if (lane.IsEntryLane)
                {
                    BrareVia.App.Instance.AccessStatusListener?.SendPayload(PayloadReasonType.EntryTriggerActivated, lane.LaneID);
                    enterResponse = await _carParkService.EnterAsync(lane.LaneID, default, Priority.UserInitiated);
                }
                else if (lane.IsExitLane)
                {
                    BrareVia.App.Instance.AccessStatusListener?.SendPayload(PayloadReasonType.ExitTriggerActivated, lane.LaneID);
                    exitResponse = await _carParkService.ExitAsync(lane.LaneID, default, Priority.UserInitiated);
                }

                // Refreshes the user status before judging the response, so the cached status and
                // cost reflect the server even when the entry failed.
                await RefreshUserStatusAsync();

                // An entry failure is rolled back by assigning the status directly, bypassing the
                // AccessHelper check in TryUpdateAccessStatus. Beacons need no re-enable here
                // because ranging is disabled only after this check.
                if (enterResponse is not null &&
                    enterResponse.Result == Status.Failure)
                {
                    _currentStatus = originalState;
                    BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalState));
                    CarUtil.ShowAlert(screen.CarContext, enterResponse.ErrMsg, null);
                    return;
                }

                // Beacon ranging stays off until the lane delay has run out, so the car cannot set
                // off a second entry or exit straight away.
                BrareVia.App.Instance.AccessStatusListener?.DisableForBeaconRange();
                _reservedBay = string.IsNullOrEmpty(enterResponse?.ReservedBay) ? null : enterResponse?.ReservedBay;
                TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseAvailable);

                var delayHandled = false;
                // The lane group delay, in seconds, defaults to 20 when unset; a LaneGroupDelay of
                // 45 holds the result screen and keeps beacons off for 45 seconds.
                var delay = lane.LaneGroupDelay.HasValue ? lane.LaneGroupDelay.Value : 20;
                // Checked before the exit response, so whenever InCarPark is true this branch runs
                // and the exit branch is skipped.
                if (_appSettings.InCarPark)
                {
                    _appSettings.LocalCachedInCarPark = true;
                    _lastEntryTime = DateTime.Now;
                    await Task.Delay(TimeSpan.FromSeconds(delay));
                    delayHandled = true;
                    TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseShowTime);
                    // Reads CurrentUserStatus without a null check; if it is null, the resulting
                    // exception reaches the catch block, which rolls back and re-enables beacons.
                    _currentCost = _appSettings.CurrentUserStatus.Amount ?? 0.0;
                }
                else if (exitResponse != null)
                {
                    // Beacon ranging was already disabled above, so this failure path must enable
                    // it again before returning.
                    if (exitResponse.Result == Status.Failure)
                    {
                        _currentStatus = originalState;
                        BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalState));
                        BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
                        CarUtil.ShowAlert(screen.CarContext, exitResponse.ErrMsg, null);
                        return;
                    }

                    _appSettings.LocalCachedInCarPark = false;
                    // Exit responses carry a non-nullable entry time and the seconds spent, which
                    // the cost screen uses.
                    _lastEntryTime = exitResponse.EntryTime;
                    _secondsInCarPark = exitResponse.SecondsInCarPark;
                    await Task.Delay(TimeSpan.FromSeconds(delay));
                    delayHandled = true;
                    TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseShowCost);
                    _currentCost = exitResponse.Amount ?? 0.0;
                }

                // Covers the case where neither branch waited, such as a failed entry. delay *
                // 1000 milliseconds equals the same delay in seconds, so beacons stay off for the
                // full lane delay either way.
                if (!delayHandled)
                {
                    await Task.Delay(delay * 1000);
                }

                BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().TrackError(e);
                _currentStatus = originalState;
                BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(GetAccessStatusDataForStatus(originalState));
                BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
            }
        }

        /// <summary>
        /// Extends Java.Lang.Object so the car library can hold it as a native click listener.
        /// </summary>
        class LandListener : Java.Lang.Object, IOnClickListener
        {
            private CarAccessHandler handler;
            private Lane lane;

            public LandListener(CarAccessHandler _handler, Lane _lane)
            {
                handler = _handler;
                lane = _lane;
            }

            public void OnClick()
            {
                // Lane access touches screen and status state, so it is dispatched to the main
                // thread.
                Xamarin.Forms.Device.InvokeOnMainThreadAsync(async () =>
                {
                    await OnLaneAccessAsync(lane);
                });
            }

            /// <summary>
            /// Exceptions are caught and logged here because nothing awaits the main-thread call,
            /// so any error would otherwise be lost; the earlier status is restored and beacons are
            /// enabled again.
            /// </summary>
            private async Task OnLaneAccessAsync(Lane lane)
            {
                var originalState = handler._currentStatus;
                try
                {
                    await RefreshUserCheck(lane);
                }
                catch (Exception e)
                {
                    App.Container.Resolve<ILogger>().TrackError(e);
                    handler._currentStatus = originalState;
                    BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalState));
                    BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
                }
            }

            /// <summary>
            /// Runs the same steps as the handler's own OnLaneAccessAsync.
            /// </summary>
            private async Task RefreshUserCheck(Lane lane)
            {
                // take a copy of the current status
                // so we can spoof failovers and reverting
                var originalState = handler._currentStatus;
                // Sets the lane before moving to LaneSelected, because the synced status data
                // includes the accessing lane.
                handler._accessingLane = lane;
                handler.TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneSelected);
                AccessEnterResponse enteringSuccess = null;
                AccessExitResponse exitResponse = null;
                if (lane.IsEntryLane)
                {
                    // invoke the camera and wait on result
                    BrareVia.App.Instance.AccessStatusListener?.SendPayload(PayloadReasonType.EntryTriggerActivated, lane.LaneID);
                    enteringSuccess = await handler._carParkService.EnterAsync(lane.LaneID, default, Priority.UserInitiated);
                }
                else if (lane.IsExitLane)
                {
                    // invoke the camera and wait on result
                    BrareVia.App.Instance.AccessStatusListener?.SendPayload(PayloadReasonType.ExitTriggerActivated, lane.LaneID);
                    exitResponse = await handler._carParkService.ExitAsync(lane.LaneID, default, Priority.UserInitiated);
                }

                await handler.RefreshUserStatusAsync();

                if (enteringSuccess is not null &&
                    enteringSuccess.Result == Status.Failure)
                {
                    // revert the access state to what we saw at the start of this process
                    handler._currentStatus = originalState;
                    BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalState));
                    // if we failed on a non-FarePass related manner from the camera, we want to shout about it
                    CarUtil.ShowAlert(handler.screen.CarContext, enteringSuccess.ErrMsg, null);
                    // we are done, no more processing
                    return;
                }

                BrareVia.App.Instance.AccessStatusListener?.DisableForBeaconRange();
                // extract any reserved bay information, if any. If none was found, this should be null to allow
                // the UI to handle it correctly
                handler._reservedBay = string.IsNullOrEmpty(enteringSuccess?.ReservedBay) ? null : enteringSuccess?.ReservedBay;
                handler.TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseAvailable);

                // Set once a branch has already waited the lane delay, so the fallback wait below
                // does not double it.
                var useLegacyReturn = false;
                // based on the state of the startAccess, grant or deny the user
                var delay = lane.LaneGroupDelay.HasValue ? lane.LaneGroupDelay.Value : 20;
                if (handler._appSettings.InCarPark)
                {
                    handler._appSettings.LocalCachedInCarPark = true;
                    // save entry time
                    handler._lastEntryTime = DateTime.Now;
                    await Task.Delay(TimeSpan.FromSeconds(delay));
                    useLegacyReturn = true;
                    handler.TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseShowTime);
                    handler._currentCost = handler._appSettings.CurrentUserStatus.Amount ?? 0.0;
                }
                else if (exitResponse != null)
                {
                    // Beacons were disabled before this check, so they are enabled again after the
                    // alert.
                    if (exitResponse.Result == Status.Failure)
                    {
                        handler._currentStatus = originalState;
                        BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(handler.GetAccessStatusDataForStatus(originalState));
                        CarUtil.ShowAlert(handler.screen.CarContext, exitResponse.ErrMsg, null);
                        BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
                        return;
                    }

                    handler._appSettings.LocalCachedInCarPark = false;
                    handler._lastEntryTime = exitResponse.EntryTime;
                    handler._secondsInCarPark = exitResponse.SecondsInCarPark;
                    await Task.Delay(TimeSpan.FromSeconds(delay));
                    useLegacyReturn = true;
                    handler.TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus.LaneResponseShowCost);
                    handler._currentCost = exitResponse.Amount ?? 0.0;
                }

                if (!useLegacyReturn)
                {
                    await Task.Delay(delay * 1000);
                }

                BrareVia.App.Instance.AccessStatusListener?.EnableForBeaconRange();
                enteringSuccess = null;
                exitResponse = null;
            }
        }

        /// <summary>
        /// Snapshots the handler's current lane, car park and reserved bay together with the given
        /// status. Only these four members are set on the new object.
        /// </summary>
        private AccessStatusData GetAccessStatusDataForStatus(BrareVia.UI.Views.AccessStatus status)
        {
            var result = new AccessStatusData
            {
                AccessStatus = status,
                AccessedLane = _accessingLane,
                CarPark = _carPark,
                ReservedBay = _reservedBay
            };

            return result;
        }

        /// <summary>
        /// Changes and syncs the status only when AccessHelper approves the move from the current
        /// status; otherwise nothing changes and nothing is sent.
        /// </summary>
        private void TryUpdateAccessStatus(BrareVia.UI.Views.AccessStatus accessStatus)
        {
            if (AccessHelper.ShouldBeUpdatedByStatus(_currentStatus, accessStatus))
            {
                _currentStatus = accessStatus;
                var statusData = GetAccessStatusDataForStatus(accessStatus);
                BrareVia.App.Instance.AccessStatusListener?.SyncAccessStatusData(statusData);
            }
        }

        /// <summary>
        /// Takes lane, status and car park from an incoming notification. A LanesFound status with
        /// no closest lane is ignored without changing any field, while the caller still builds the
        /// grid from it.
        /// </summary>
        private void RefreshAccessData(AccessStatusData data)
        {
            // defensive coding for micro cases

            // if we are in a state of having no lane, but claims lanes were found, state is invalid
            if (data.AccessStatus == BrareVia.UI.Views.AccessStatus.LanesFound && data.ClosestLane == null)
            {
                return;
            }

            this._accessingLane = data.AccessedLane;
            // The notification's status replaces the local one without the AccessHelper check that
            // TryUpdateAccessStatus applies.
            this._currentStatus = data.AccessStatus;
            this._carPark = data.CarPark;
        }

        /// <summary>
        /// Both subscriptions are disposed null-safely, so Dispose works when either was never
        /// created.
        /// </summary>
        public void Dispose()
        {
            _accessSubscription?.Dispose();
            _summaryInRefreshSub?.Dispose();
        }
    }
}
