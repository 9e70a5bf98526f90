using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using AutoMapper;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using BrareVia.UI.Events.Access;
using BrareVia.UI.Views;

namespace BrareVia.UI.Services
{
    /// <summary>
    /// Follows the beacons the device ranges. The strongest beacon that belongs to a car park gives
    /// that car park with its lanes; each lane takes the signal of its strongest ranged beacon, and
    /// the lane with the strongest signal (at least its MinRSSI) is the closest. The car screens get
    /// each such state through CarPlayAccessNotifier, except while a lane is being used
    /// (DisableForBeaconRange ... EnableForBeaconRange); they tell their own steps back through
    /// SyncAccessStatusData.
    /// </summary>
    public class AccessStatusListener
    {
        private readonly ICarParkService _carParkService;
        private readonly IAppSettings _appSettings;
        private readonly IRuntimeEnvironment _runtime;
        private readonly ILogger _logger;
        private readonly Subject<AccessStatusData> _notifier = new Subject<AccessStatusData>();
        private readonly object _lock = new object();
        private AccessStatusData _current = new AccessStatusData { AccessStatus = AccessStatus.NotInProximity };
        private List<Beacon> _rangedBeacons = new List<Beacon>();
        private bool _disabled;

        // The core's lane mapping, as UserModel maps a status's lanes.
        private static readonly IMapper LaneMapper = new MapperConfiguration(cfg =>
        {
            cfg.CreateMap<LaneBeaconDTO, LaneBeacon>();
            cfg.CreateMap<LaneDTO, Lane>();
        }).CreateMapper();

        public AccessStatusListener(ICarParkService carParkService, IAppSettings appSettings, IRuntimeEnvironment runtime, ILogger logger)
        {
            _carParkService = carParkService;
            _appSettings = appSettings;
            _runtime = runtime;
            _logger = logger;
        }

        public IObservable<AccessStatusData> CarPlayAccessNotifier => _notifier.AsObservable();

        public AccessStatusData GetCurrentAccessStatusData()
        {
            lock (_lock)
                return _current;
        }

        public void DisableForBeaconRange() => _disabled = true;

        public void EnableForBeaconRange() => _disabled = false;

        /// <summary>
        /// Takes the car screen's step (status, lane used, reserved bay); the car park and lanes stay
        /// those of the last ranging when the screen has none.
        /// </summary>
        public void SyncAccessStatusData(AccessStatusData data)
        {
            lock (_lock)
                _current = new AccessStatusData
                {
                    AccessStatus = data.AccessStatus,
                    AccessedLane = data.AccessedLane ?? _current.AccessedLane,
                    CarPark = data.CarPark ?? _current.CarPark,
                    ReservedBay = data.ReservedBay,
                    Lanes = _current.Lanes,
                    ClosestLane = _current.ClosestLane
                };
        }

        /// <summary>
        /// Tells the backend a lane was opened, with the beacons last ranged.
        /// </summary>
        public Task<BaseApiResponse> SendPayload(PayloadReasonType reason, int laneId)
        {
            AccessStatusData current;
            List<Beacon> beacons;
            lock (_lock)
            {
                current = _current;
                beacons = _rangedBeacons;
            }
            var request = new BeaconPayloadRequest(_runtime)
            {
                UserID = _appSettings.UserId,
                InCarPark = _appSettings.InCarPark,
                IsNested = _appSettings.IsNested,
                ReasonType = (long)reason,
                CarParkID = current.CarPark?.CarParkID ?? 0,
                CalculatedLaneID = current.ClosestLane?.LaneID,
                LaneID = laneId,
                TimestampUTC = DateTime.UtcNow,
                Items = beacons.Select(b => new BeaconPayloadItemDTO { BeaconID = b.BeaconID, RSSI = b.RSSI }).ToList()
            };
            return _carParkService.SendBeaconPayloadAsync(request);
        }

        public async Task HandleRangedBeacons(List<Beacon> beacons)
        {
            try
            {
                if (_disabled)
                    return;
                var ranged = beacons.Where(b => !string.IsNullOrEmpty(b.BeaconID)).OrderByDescending(b => b.RSSI).ToList();
                CarParkDetailResponse carPark = null;
                foreach (var beacon in ranged)
                {
                    var detail = await _carParkService.GetCarParkDetailAsync(null, beacon.BeaconID).ConfigureAwait(false);
                    if (detail.Result == Status.Success)
                    {
                        carPark = detail;
                        break;
                    }
                }

                var data = carPark == null
                    ? new AccessStatusData { AccessStatus = AccessStatus.NotInProximity }
                    : new AccessStatusData { AccessStatus = AccessStatus.InProximity, CarPark = carPark, Lanes = LanesOf(carPark, ranged) };
                data.ClosestLane = data.Lanes.Where(l => l.RSSI != 0 && l.RSSI >= (l.MinRSSI ?? long.MinValue))
                    .OrderByDescending(l => l.RSSI).FirstOrDefault();
                if (data.ClosestLane != null)
                    data.ClosestLane.Closest = true;

                if (_disabled)
                    return;
                lock (_lock)
                {
                    data.AccessedLane = _current.AccessedLane;
                    _current = data;
                    _rangedBeacons = ranged;
                }
                _notifier.OnNext(data);
            }
            catch (Exception e)
            {
                _logger.TrackError(e, nameof(AccessStatusListener), nameof(HandleRangedBeacons));
            }
        }

        /// <summary>
        /// The car park's lanes in their order, each with the signal of its strongest ranged beacon
        /// (0 when none of its beacons was ranged).
        /// </summary>
        private static List<Lane> LanesOf(CarParkDetailResponse carPark, List<Beacon> ranged)
        {
            return (carPark.Lanes ?? new List<LaneDTO>()).OrderBy(l => l.SortOrder).Select(l =>
            {
                var lane = LaneMapper.Map<Lane>(l);
                lane.CarParkID = carPark.CarParkID;
                lane.RSSI = ranged.Where(r => l.LaneBeacons.Any(b => string.Equals(b.BeaconID, r.BeaconID, StringComparison.OrdinalIgnoreCase)))
                    .Select(r => r.RSSI).DefaultIfEmpty(0).Max();
                return lane;
            }).ToList();
        }
    }
}
