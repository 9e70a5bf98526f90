// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// Vehicles, favourites and bookings; search; car park access; zone payment; reference data.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrareVia.Core;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BrareViaApi
{
    sealed partial class Endpoints
    {
        // ---------------- vehicles, favourites, bookings ----------------

        void MapVehiclesAndFavourites(WebApplication app)
        {
            Signed(app, "/vehicle/list", (c, u) => new VehicleListResponse { Vehicles = u.Vehicles.Select(VehicleDto).ToList() });
            Post(app, "/vehicle/types", c => new VehicleTypeResponse { Types = S.VehicleTypes.Select(t => new VehicleTypeDTO { TypeId = t.Id, Name = t.Name }).ToList() });
            Signed(app, "/vehicle/add", (c, u) =>
            {
                var vehicle = new VehicleData { Id = S.NextId(), Active = u.Vehicles.Count == 0 };
                var error = SetVehicle(c, u, vehicle);
                if (error != null) return Fail<BaseApiResponse>(error);
                u.Vehicles.Add(vehicle);
                return Ok();
            });
            Signed(app, "/vehicle/update", (c, u) => u.Vehicles.FirstOrDefault(v => v.Id == c.Int("id")) is VehicleData vehicle
                ? SetVehicle(c, u, vehicle) is string error ? Fail<BaseApiResponse>(error) : Ok()
                : Fail<BaseApiResponse>("Unknown vehicle."));
            Signed(app, "/vehicle/vehicledelete", (c, u) =>
            {
                var vehicle = u.Vehicles.FirstOrDefault(v => v.Id == c.Int("id"));
                if (vehicle == null) return Fail<BaseApiResponse>("Unknown vehicle.");
                u.Vehicles.Remove(vehicle);
                if (vehicle.Active && u.Vehicles.Count > 0) u.Vehicles[0].Active = true;
                return Ok();
            });
            Signed(app, "/vehicle/active", (c, u) =>
            {
                if (!u.Vehicles.Any(v => v.Id == c.Int("id"))) return Fail<BaseApiResponse>("Unknown vehicle.");
                u.Vehicles.ForEach(v => v.Active = v.Id == c.Int("id"));
                return Ok();
            });

            Signed(app, "/favourite/list", (c, u) => new FavouritesResponse
            {
                Favourites = u.Favourites.Select(f => (f, cp: S.CarPark(f.StationId))).Select(x => new UserFavouriteDTO
                    { Id = x.f.Id, StationId = x.cp.Id, Name = x.cp.Name, Address = x.cp.Address, IsCustomer = x.cp.Customer, IsVallaraPay = x.cp.VallaraPay }).ToList()
            });
            Signed(app, "/favourite/add", (c, u) =>
            {
                var carPark = S.CarPark(c.Int("stationId") ?? 0);
                if (carPark == null) return Fail<BaseApiResponse>("Unknown car park.");
                if (u.Favourites.Any(f => f.StationId == carPark.Id)) return Fail<BaseApiResponse>($"{carPark.Name} is already a favourite.");
                u.Favourites.Add(new FavouriteData { Id = S.NextId(), StationId = carPark.Id });
                return Ok();
            });
            Signed(app, "/favourite/delete", (c, u) => u.Favourites.RemoveAll(f => f.StationId == c.Int("stationId")) > 0
                ? Ok() : Fail<BaseApiResponse>("This car park is not a favourite."));

            Signed(app, "/booking/list", (c, u) => new BookingsResponse { Bookings = u.Bookings.Select(b => new UserBookingDTO
            {
                Id = b.Id, CarParkId = b.CarParkId, CarParkName = S.CarPark(b.CarParkId).Name, ProductId = b.Product == "Monthly permit" ? 1 : 2, ProductName = b.Product,
                StateId = b.StateId, StateCode = S.State(b.StateId)?.Code, FromDateTime = b.From, ToDateTime = b.To, Status = "Approved",
                NumberPlate = b.Plate, EditVehicle = b.EditVehicle, ReservedBay = b.Bay
            }).ToList() });
            Signed(app, "/booking/changenumberplate", (c, u) =>
            {
                var booking = u.Bookings.FirstOrDefault(b => b.Id == c.Int("userPermitId"));
                if (booking == null || !booking.EditVehicle) return Fail<BaseApiResponse>("This booking's vehicle cannot be changed.");
                var state = S.State(c.Int("stateId") ?? 0);
                if (state == null) return Fail<BaseApiResponse>("Choose the state of the number plate.");
                if (string.IsNullOrWhiteSpace(c.Str("licensePlate"))) return Fail<BaseApiResponse>("Enter the number plate.");
                booking.Plate = Plate(c.Str("licensePlate"));
                booking.StateId = state.Id;
                return Ok();
            });
        }

        string Plate(string text) => text?.Replace(" ", "").ToUpperInvariant();

        /// <summary>Copies a VehicleRequest into the vehicle; the names come from the reference data. Gives the error, if any.</summary>
        string SetVehicle(Call c, User u, VehicleData vehicle)
        {
            var plate = Plate(c.Str("licensePlate"));
            var state = S.State(c.Int("stateId") ?? 0);
            if (string.IsNullOrEmpty(plate)) return "Enter the number plate.";
            if (state == null) return "Choose the state of the number plate.";
            if (!S.VehicleTypes.Any(t => t.Id == c.Int("vehicleTypeId"))) return "Choose the type of vehicle.";
            if (u.Vehicles.Any(v => v != vehicle && v.Plate == plate)) return $"{plate} is already on your account.";
            vehicle.Plate = plate;
            vehicle.StateId = state.Id;
            vehicle.CountryId = state.CountryId;
            vehicle.TypeId = c.Int("vehicleTypeId").Value;
            vehicle.Description = c.Str("description");
            return null;
        }

        VehicleDTO VehicleDto(VehicleData v) => new VehicleDTO
        {
            VehicleId = v.Id, CountryId = v.CountryId, CountryName = S.Countries.FirstOrDefault(x => x.Id == v.CountryId)?.Name, StateId = v.StateId,
            StateName = S.State(v.StateId)?.Name, LicensePlate = v.Plate, IsActive = v.Active, Desc = v.Description,
            VehicleTypeId = v.TypeId, VehicleTypeName = S.VehicleTypes.FirstOrDefault(t => t.Id == v.TypeId)?.Name
        };

        // ---------------- search ----------------

        void MapSearch(WebApplication app)
        {
            Post(app, "/search", c =>
            {
                var location = c.Get<LatLngDTO>("location") ?? new LatLngDTO(c.Num("currentLatitude") ?? 0, c.Num("currentLongitude") ?? 0);
                var bounds = c.Get<BoundsDTO>("bounds");
                var filter = c.Get<FilterDTO>("filter");
                var (arrive, depart) = Times(c);
                bool Within(double lat, double lng)
                {
                    if (bounds?.FarLeft == null) return BackendState.Meters(location.Latitude, location.Longitude, lat, lng) <= S.SearchRadiusMeters;
                    var corners = new[] { bounds.FarLeft, bounds.FarRight, bounds.NearLeft, bounds.NearRight }.Where(x => x != null).ToList();
                    return lat >= corners.Min(x => x.Latitude) && lat <= corners.Max(x => x.Latitude) && lng >= corners.Min(x => x.Longitude) && lng <= corners.Max(x => x.Longitude);
                }
                var stations = filter != null && !filter.EnableOffStreetParking ? new List<StationDTO>() : S.CarParks
                    .Where(cp => Within(cp.Latitude, cp.Longitude))
                    .Where(cp => filter == null || (!filter.ChargingAvailable || cp.Charging) && (!filter.ValetAvailable || cp.Valet) && (!filter.DisabledSpaceAvailable || cp.DisabledBays)
                        && (!filter.UbipayAvailable || cp.VallaraPay) && (filter.MaxClearance == null || cp.Clearance == null || cp.Clearance >= filter.MaxClearance))
                    .Select(cp => StationDto(cp, c.User, location, arrive, depart))
                    .OrderBy(s => s.Distance).Take(c.Get<int?>("maxResults") ?? int.MaxValue).ToList();
                if (stations.Count > 0) stations.First(s => s.Cost == stations.Min(x => x.Cost)).IsCheapest = true;
                var segments = filter != null && !filter.EnableOnStreetParking ? new List<SegmentDTO>() : S.Zones
                    .SelectMany(z => z.Segments.Select(s => (z, s))).Where(x => Within(x.s.Middle[0], x.s.Middle[1]))
                    .Select(x => SegmentDto(x.z, x.s, arrive, depart)).ToList();
                return new SearchResponse { Id = S.NextId(), Stations = stations, Segments = segments, TimeIn = arrive, TimeOut = depart };
            });
            Post(app, "/station", c =>
            {
                var carPark = S.CarPark(c.Int("stationId") ?? 0);
                if (carPark == null) return Fail<StationDetailResponse>("Unknown car park.");
                var (arrive, depart) = Times(c);
                var here = new LatLngDTO(c.Num("currentLatitude") ?? carPark.Latitude, c.Num("currentLongitude") ?? carPark.Longitude);
                return new StationDetailResponse { Station = StationDto(carPark, c.User, here, arrive, depart) };
            });
            Post(app, "/segment", c =>
            {
                var (zone, segment) = S.Segment(c.Int("segmentId") ?? 0);
                if (segment == null) return Fail<SegmentResponse>("Unknown street segment.");
                var (arrive, depart) = Times(c);
                return new SegmentResponse { Segment = SegmentDto(zone, segment, arrive, depart) };
            });
            Post(app, "/notification/geofence", c => new GeoFenceResponse
            {
                GeoFences = S.CarParks.Where(cp => BackendState.Meters(c.Num("latitude") ?? 0, c.Num("longitude") ?? 0, cp.Latitude, cp.Longitude) <= S.SearchRadiusMeters)
                    .Select(cp => new GeoFenceDTO
                    {
                        CarParkId = cp.Id, CarParkName = cp.Name,
                        LaneGroups = cp.Lanes.Select(l => l.Group).Distinct().Select(g => new GeoFenceLaneGroupDTO
                            { LaneGroupId = g, Latitude = cp.Latitude, Longitude = cp.Longitude, Radius = (long)S.GeofenceRadiusMeters }).ToList()
                    }).ToList()
            });
            // A sign is matched by where it was photographed: the zone of the nearest street segment within 60 m.
            Post(app, "/signmatching", c =>
            {
                if (string.IsNullOrEmpty(c.Str("imageBase64String"))) return Fail<SignMatchingResponse>("No picture of the sign was sent.");
                double lat = c.Num("latitude") ?? 0, lng = c.Num("longitude") ?? 0;
                var near = S.Zones.SelectMany(z => z.Segments.Select(s => (z, s, m: s.Line.Min(p => BackendState.Meters(lat, lng, p[0], p[1])))))
                    .Where(x => x.m <= 60).OrderBy(x => x.m).FirstOrDefault();
                if (near.s == null) return Fail<SignMatchingResponse>("No parking sign is known at this place.");
                var local = c.Date("localTime") ?? DateTime.Now;
                return new SignMatchingResponse
                {
                    DurationInSeconds = near.z.MaxMins * 60, ParkingUntilTime = local.AddMinutes(near.z.MaxMins), ParkingPrice = near.z.RatePerHour,
                    NextParkingInfo = $"{near.z.MaxMins / 60}P ticket, {BackendState.Money(near.z.RatePerHour)} per hour, {near.z.Name}",
                    SignboardId = near.s.Id, RequestId = S.NextId()
                };
            });
        }

        (DateTime arrive, DateTime depart) Times(Call c)
        {
            var arrive = c.Date("arrivalDateTime") ?? DateTime.Now;
            var depart = c.Date("departureDateTime") ?? arrive.AddHours(1);
            return (arrive, depart > arrive ? depart : arrive.AddHours(1));
        }

        StationDTO StationDto(CarParkData cp, User user, LatLngDTO from, DateTime arrive, DateTime depart)
        {
            var vacant = Math.Max(0, cp.Bays - S.Occupied(cp));
            var open = cp.IsOpen(arrive);
            return new StationDTO
            {
                StationId = cp.Id, Distance = Math.Round(BackendState.Meters(from.Latitude, from.Longitude, cp.Latitude, cp.Longitude)),
                Cost = cp.Cost(depart - arrive), IsOpen = open, Name = cp.Name, Address = cp.Address, Suburb = cp.Suburb, PostCode = cp.Postcode,
                PhoneNumber = cp.Phone, WebSiteURL = cp.Website, Latitude = cp.Latitude, Longitude = cp.Longitude, NotesHTML = cp.Notes,
                TradingHours = cp.Hours.Select(h => new TradingHoursDTO { Label = h.Label, TimeLabel = h.TimeLabel }).ToList(),
                MaxClearance = cp.Clearance, NumberOfBays = cp.Bays,
                Rates = new List<RateDTO> { new RateDTO { Label = "Casual", Prices = cp.Rates.Select(t => new StationPriceDTO { Label = t.Label, Price = t.Price }).ToList() } },
                VallaraPayEnabled = cp.VallaraPay, HasDisabledBays = cp.DisabledBays, HasChargingFacility = cp.Charging, HasValet = cp.Valet, Staffed = cp.Staffed,
                OrgName = cp.Organisation, SpaceAvailabel = vacant > 0, VacantSpace = vacant, ShowVacantSpace = cp.Customer, Connect = cp.Customer, IsCustomer = cp.Customer,
                ClosedStatusText = open ? null : "Closed at this time", PriceSuffix = $"for {BackendState.DurationText(depart - arrive)}", PictureIds = cp.Pictures,
                IsFavouriteForCurrentUser = user != null && user.Favourites.Any(f => f.StationId == cp.Id)
            };
        }

        SegmentDTO SegmentDto(ZoneData zone, SegmentData s, DateTime arrive, DateTime depart)
        {
            var mins = Math.Min(zone.MaxMins, (depart - arrive).TotalMinutes);
            return new SegmentDTO
            {
                Id = s.Id, Desc = s.Description, Latitude = Math.Round(s.Middle[0], 6), Longitude = Math.Round(s.Middle[1], 6), ColorCode = zone.Colour,
                Polyline = s.Line.Select(p => new LatLngDTO(p[0], p[1])).ToList(), Cost = (decimal)zone.Cost(mins), NumberOfBays = s.Bays, Vacant = s.Bays,
                Rate = $"{BackendState.Money(zone.RatePerHour)}/hr", PaymentTypes = new List<string> { "App" }, ZoneId = zone.Id, ZoneName = zone.Name,
                ApplicableRestrictions = new List<RestrictionDTO> { new RestrictionDTO { Symble = $"{zone.MaxMins / 60}P", Type = "Meter", DaysLabel = "Mon - Sun", TimesLabel = "7:30 am - 7:30 pm" } }
            };
        }

        // ---------------- car park access ----------------

        void MapCarPark(WebApplication app)
        {
            Post(app, "/carpark/detail", c =>
            {
                var carPark = c.Int("carParkId") is int id ? S.CarPark(id) : S.CarParkOfBeacon(c.Str("beaconId"));
                if (carPark == null) return Fail<CarParkDetailResponse>($"No car park is known for beacon {c.Str("beaconId")}.");
                return new CarParkDetailResponse
                {
                    CarParkID = carPark.Id, CarParkName = carPark.Name, AvailableSpaces = Math.Max(0, carPark.Bays - S.Occupied(carPark)),
                    Lanes = carPark.Lanes.Select((l, i) => LaneDto(carPark, l, i)).ToList(), HomeCarPark = c.User?.HomeCarParkId == carPark.Id
                };
            });
            Post(app, "/carpark/beaconpayload", c =>
            {
                var items = c.Get<List<BeaconPayloadItemDTO>>("items") ?? new List<BeaconPayloadItemDTO>();
                var carPark = S.CarPark(c.Int("carParkID") ?? 0) ?? items.Select(i => S.CarParkOfBeacon(i.BeaconID)).FirstOrDefault(x => x != null);
                if (items.Count == 0 || carPark == null) return Fail<BaseApiResponse>("No beacon of a known car park in the payload.");
                return Ok($"{items.Count} beacon readings received for {carPark.Name}.");
            });
            Signed(app, "/carpark/enter", (c, u) =>
            {
                var (carPark, lane) = S.Lane(c.Int("laneId") ?? 0);
                if (lane == null || !lane.IsEntry) return Fail<AccessEnterResponse>("This is not an entry lane.");
                if (lane.IsNested && u.Visit?.CarParkId == carPark.Id) { u.Visit.Nested = true; return new AccessEnterResponse(); }
                if (u.Visit != null) return Fail<AccessEnterResponse>($"You are already parked in {S.CarPark(u.Visit.CarParkId).Name}.");
                if (!HasAccess(u, carPark)) return Fail<AccessEnterResponse>($"Add a card to your account to park at {carPark.Name}.");
                var reserved = u.Reservation != null && u.Reservation.CarParkId == carPark.Id && u.Reservation.ExpiresUtc > DateTime.UtcNow;
                if (!reserved && S.Occupied(carPark) >= carPark.Bays) return Fail<AccessEnterResponse>($"{carPark.Name} is full.");
                u.Visit = new Visit { Id = S.NextId(), CarParkId = carPark.Id, EntryLaneId = lane.Id, EntryUtc = DateTime.UtcNow };
                u.Transactions.Add(new TransactionData { Id = S.NextId(), Time = DateTime.Now, Action = "Entry", CarParkName = carPark.Name, Lane = lane.Name });
                return new AccessEnterResponse { ReservedBay = reserved ? carPark.Levels.SelectMany(l => l.Bays).First(b => b.Id == u.Reservation.BayId).Name : null };
            });
            Signed(app, "/carpark/exit", (c, u) =>
            {
                var (carPark, lane) = S.Lane(c.Int("laneId") ?? 0);
                if (lane == null || !lane.IsExit) return Fail<AccessExitResponse>("This is not an exit lane.");
                var visit = u.Visit;
                if (visit?.CarParkId != carPark.Id) return Fail<AccessExitResponse>($"You are not parked in {carPark.Name}.");
                var now = DateTime.UtcNow;
                var answer = new AccessExitResponse { EntryTime = visit.EntryUtc.ToLocalTime(), SecondsInCarPark = (int)(now - visit.EntryUtc).TotalSeconds };
                if (lane.IsNested) { visit.Nested = false; return answer; }
                answer.Amount = visit.Amount = Charge(u, carPark, now - visit.EntryUtc);
                visit.ExitUtc = now;
                u.PastVisits.Add(visit);
                u.Visit = null;
                if (u.Reservation?.CarParkId == carPark.Id) u.Reservation = null;
                u.Transactions.Add(new TransactionData { Id = S.NextId(), Time = DateTime.Now, Action = "Exit", CarParkName = carPark.Name, Lane = lane.Name, Amount = visit.Amount });
                return answer;
            });
            Signed(app, "/carpark/accesslist", (c, u) => new AccessListResponse
            {
                CarParks = S.CarParks.Where(cp => HasAccess(u, cp)).Select(cp => new CarParkDTO { CarParkId = cp.Id, Name = cp.Name, Address = cp.Address }).ToList()
            });
            Post(app, "/carpark/notifications", c =>
            {
                var carParks = (c.Get<List<NoticeBeaconInfoDTO>>("beacons") ?? new List<NoticeBeaconInfoDTO>())
                    .Select(b => S.CarParkOfBeacon(b.BeaconID)).Where(cp => cp != null && c.User?.Visit?.CarParkId != cp.Id).Distinct().ToList();
                if (carParks.Count == 0) return new NoticeResponse { ShouldPopup = false, Detail = new List<NoticeDetailDTO>() };
                var first = carParks[0];
                return new NoticeResponse
                {
                    ShouldPopup = true,
                    NoticeMessage = new NoticeMessageDTO
                    {
                        Title = first.Name,
                        Message = c.User == null ? $"Sign in to park at {first.Name}." : HasAccess(c.User, first) ? $"Welcome to {first.Name}. Open the app to enter." : $"Add a card to your account to park at {first.Name}."
                    },
                    Detail = carParks.Select(cp => new NoticeDetailDTO { CarParkId = cp.Id, CarParkName = cp.Name }).ToList()
                };
            });
            Post(app, "/carpark/bays", c => S.CarPark(c.Int("carParkId") ?? 0) is CarParkData cp ? new CarParkBaysResponse
            {
                CarParkID = cp.Id, CarParkName = cp.Name,
                SegmentDetails = cp.Levels.Select(l => new CarParkSegmentDTO
                    { SegmentId = l.Id, ExternalRef = l.Name, Description = l.Name, BayDetails = l.Bays.Select(b => new BayDetailsDTO { BayId = b.Id, Name = b.Name }).ToList() }).ToList()
            } : Fail<CarParkBaysResponse>("Unknown car park."));
            Post(app, "/carpark/baystatus", c =>
            {
                if (!(S.CarPark(c.Int("carParkId") ?? 0) is CarParkData cp)) return Fail<CarParkBayStatusResponse>("Unknown car park.");
                var holders = S.Accounts.Where(x => x.Reservation != null && x.Reservation.CarParkId == cp.Id && x.Reservation.ExpiresUtc > DateTime.UtcNow).ToList();
                string StatusOf(int bayId) => holders.FirstOrDefault(x => x.Reservation.BayId == bayId) is User h ? (h.Visit?.CarParkId == cp.Id ? "Occupied" : "Reserved") : "Vacant";
                return new CarParkBayStatusResponse
                {
                    CarParkID = cp.Id, CarParkName = cp.Name,
                    BayStatuses = cp.Levels.SelectMany(l => l.Bays).Select(b => new BayStatusDTO { BayId = b.Id, Status = StatusOf(b.Id) }).ToList()
                };
            });
        }

        LaneDTO LaneDto(CarParkData cp, LaneData l, int index) => new LaneDTO
        {
            LaneID = l.Id, CarParkID = cp.Id, Type = (LaneType)l.Type, LaneGroupID = l.Group, LaneGroupDelay = l.Delay, SortOrder = index,
            Name = l.Name, ShortName = l.ShortName, BeaconSensitivity = 1, LaneSensitivity = 1, MinRSSI = -90,
            LaneBeacons = l.Beacons.Select((b, i) => new LaneBeaconDTO { LaneBeaconID = l.Id * 10 + i, BeaconID = b, BeaconName = $"{l.ShortName}-{i + 1}", MeasuredPowerAt1Meter = -59 }).ToList()
        };

        // ---------------- zone payment, reference data ----------------

        void MapPayAndData(WebApplication app)
        {
            Signed(app, "/pay/init", (c, u) =>
            {
                List<ZoneData> zones;
                if (c.Long("zoneId") is long id)
                    zones = S.Zone(id) is ZoneData z ? new List<ZoneData> { z } : null;
                else
                {
                    double lat = c.Num("currentLatitude") ?? 0, lng = c.Num("currentLongitude") ?? 0;
                    zones = S.Zones.Where(z => BackendState.Meters(lat, lng, z.Latitude, z.Longitude) <= 1000).OrderBy(z => BackendState.Meters(lat, lng, z.Latitude, z.Longitude)).ToList();
                }
                if (zones == null) return Fail<PayInitResponse>("Unknown zone.");
                return new PayInitResponse
                {
                    Vehicles = u.Vehicles.Select(VehicleDto).ToList(), Zones = zones.Select(ZoneDto).ToList(),
                    CardAccounts = u.Card == null ? new List<UserCardAccountDTO>() : new List<UserCardAccountDTO>
                        { new UserCardAccountDTO { AccountId = u.Card.Id, AccountNum = MaskedCard(u.Card), Default = true, CardTypeId = u.Card.Gateway, CardTypeName = "Card" } }
                };
            });
            Post(app, "/pay/search", c => new PaySearchResponse
            {
                Zones = S.Zones.Where(z => !string.IsNullOrWhiteSpace(c.Str("zoneName")) && (z.Name.Contains(c.Str("zoneName").Trim(), StringComparison.OrdinalIgnoreCase) || z.Id.ToString() == c.Str("zoneName").Trim()))
                    .Select(ZoneDto).ToList()
            });
            Post(app, "/pay/cost", c =>
            {
                var zone = S.Zone(c.Long("zoneId") ?? 0);
                int from = c.Int("fromMins") ?? 0, to = Math.Min(c.Int("toMins") ?? 0, zone?.MaxMins ?? 0);
                if (zone == null || from < 0 || from > to) return Fail<PayCostResponse>(zone == null ? "Unknown zone." : $"This zone allows at most {zone.MaxMins} minutes.");
                var steps = Enumerable.Range(0, (to - from) / 15 + 1).Select(i => from + i * 15).Append(to).Distinct();
                return new PayCostResponse { ZoneId = zone.Id, Amounts = steps.Select(m => new ZoneAmountDTO { Mins = m, Amount = zone.Cost(m), AmountString = BackendState.Money(zone.Cost(m)) }).ToList() };
            });
            Signed(app, "/pay/start", (c, u) =>
            {
                var zone = S.Zone(c.Long("zoneId") ?? 0);
                var vehicle = u.Vehicles.FirstOrDefault(v => v.Id == c.Int("vehicleId"));
                var mins = c.Int("mins");
                if (zone == null) return Fail<PayStartResponse>("Unknown zone.");
                if (vehicle == null) return Fail<PayStartResponse>("Choose one of your vehicles.");
                if (u.Card == null || u.Card.Id != c.Long("userCardAccountId")) return Fail<PayStartResponse>("Choose the card on your account.");
                if (mins <= 0 || mins > zone.MaxMins) return Fail<PayStartResponse>($"This zone allows at most {zone.MaxMins} minutes.");
                if (u.PaySessions.Any(p => p.VehicleId == vehicle.Id && Active(p))) return Fail<PayStartResponse>($"{vehicle.Plate} is already parked.");
                var now = DateTime.UtcNow;
                var session = new PaySession { Id = S.NextId(), ZoneId = zone.Id, VehicleId = vehicle.Id, CardId = u.Card.Id, Start = now, Expiry = now.AddMinutes(mins ?? zone.MaxMins), Prepaid = mins.HasValue };
                u.PaySessions.Add(session);
                u.Transactions.Add(new TransactionData { Id = S.NextId(), Time = DateTime.Now, Action = "Pay start", CarParkName = zone.Name, Amount = PayAmount(zone, session) });
                return new PayStartResponse { Status = PayDto(u, session) };
            });
            Signed(app, "/pay/extend", (c, u) =>
            {
                var session = u.PaySessions.FirstOrDefault(p => p.Id == c.Int("userPayID") && Active(p));
                if (session == null) return Fail<PayExtendResponse>("This parking session has ended.");
                var zone = S.Zone(session.ZoneId);
                var mins = c.Int("mins") ?? 0;
                if (u.Card == null || u.Card.Id != c.Long("userCardAccountId")) return Fail<PayExtendResponse>("Choose the card on your account.");
                if (mins <= 0 || (session.Expiry - session.Start).TotalMinutes + mins > zone.MaxMins) return Fail<PayExtendResponse>($"This zone allows at most {zone.MaxMins} minutes.");
                session.Expiry = session.Expiry.AddMinutes(mins);
                return new PayExtendResponse { Status = PayDto(u, session) };
            });
            Signed(app, "/pay/stop", (c, u) =>
            {
                var session = u.PaySessions.FirstOrDefault(p => p.Id == c.Int("userPayID") && Active(p));
                if (session == null) return Fail<PayStopResponse>("This parking session has ended.");
                session.Stop = DateTime.UtcNow;
                u.Transactions.Add(new TransactionData { Id = S.NextId(), Time = DateTime.Now, Action = "Pay stop", CarParkName = S.Zone(session.ZoneId).Name, Amount = PayAmount(S.Zone(session.ZoneId), session) });
                return new PayStopResponse { Status = PayDto(u, session) };
            });
            Signed(app, "/pay/status", (c, u) => new PayStatusResponse { ActiveSessions = u.PaySessions.Where(Active).Select(p => PayDto(u, p)).ToList() });

            Post(app, "/data/countries", c => new CountryResponse { Countries = S.Countries.Select(x => new CountryDTO { CountryId = x.Id, Name = x.Name, Code = x.Code }).ToList() });
            Post(app, "/data/states", c => S.Countries.Any(x => x.Id == c.Int("countryId"))
                ? new StateResponse { States = S.States.Where(x => x.CountryId == c.Int("countryId")).Select(x => new StateDTO { StateId = x.Id, Name = x.Name, Code = x.Code }).ToList() }
                : Fail<StateResponse>("Unknown country."));
            Post(app, "/event", c =>
            {
                if (string.IsNullOrEmpty(c.Str("eventType"))) return Fail<BaseApiResponse>("The event has no type.");
                S.Events.Add(new AuditEvent { UserId = c.User?.Id ?? 0, EventType = c.Str("eventType"), StationId = c.Int("stationId") ?? 0, Latitude = c.Num("startLatitude"), Longitude = c.Num("startLongitude") });
                return Ok();
            });
            app.MapPost("/asset/{assetId:int}", (int assetId) => S.Assets.FirstOrDefault(a => a.Id == assetId) is AssetData asset
                ? Results.Bytes(Encoding.UTF8.GetBytes(asset.Text), asset.ContentType)
                : Results.NotFound());
        }

        bool Active(PaySession p) => p.Stop == null && p.Expiry > DateTime.UtcNow;

        /// <summary>A session bought for a time costs that time; an open one costs the minutes used when stopped.</summary>
        double? PayAmount(ZoneData zone, PaySession p) =>
            p.Prepaid ? zone.Cost((p.Expiry - p.Start).TotalMinutes) : p.Stop.HasValue ? zone.Cost(Math.Ceiling((p.Stop.Value - p.Start).TotalMinutes)) : null;

        ZoneDTO ZoneDto(ZoneData z) => new ZoneDTO
        {
            ZoneId = z.Id, ZoneName = z.Name, Desc = z.Description, RatePerHour = BackendState.Money(z.RatePerHour), RateDuration = $"Max {z.MaxMins} mins",
            Rates = new List<RateDTO> { new RateDTO { Label = "Hourly", Prices = new List<StationPriceDTO> { new StationPriceDTO { Label = "Per hour", Price = z.RatePerHour } } } },
            SegmentId = z.Segments.FirstOrDefault()?.Id.ToString(), PaymentMethod = 1, PreAuthAmount = z.Cost(z.MaxMins)
        };

        PayStatusDTO PayDto(User u, PaySession p)
        {
            var zone = S.Zone(p.ZoneId);
            var vehicle = u.Vehicles.FirstOrDefault(v => v.Id == p.VehicleId);
            var now = DateTime.UtcNow;
            string Local(DateTime? t) => t?.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss");
            string Utc(DateTime? t) => t?.ToString("yyyy-MM-ddTHH:mm:ss");
            var amount = PayAmount(zone, p);
            return new PayStatusDTO
            {
                UserPayId = p.Id, StartTime = Local(p.Start), StartTimeUTC = Utc(p.Start), StopTime = Local(p.Stop), StopTimeUTC = Utc(p.Stop), ExpiryTime = Local(p.Expiry),
                ServerTime = Local(now), SecondsActive = ((int)((p.Stop ?? now) - p.Start).TotalSeconds).ToString(), Amount = amount, AmountString = amount.HasValue ? BackendState.Money(amount.Value) : null,
                VehicleID = p.VehicleId.ToString(), VehicleLicensePlate = vehicle?.Plate, VehicleDescription = vehicle?.Description,
                VehicleStateID = vehicle?.StateId.ToString(), VehicleStateName = vehicle != null ? S.State(vehicle.StateId)?.Name : null,
                ZoneId = (int)zone.Id, ZoneName = zone.Name, ZoneDescription = zone.Description, RatePerHour = BackendState.Money(zone.RatePerHour), RateDuration = $"Max {zone.MaxMins} mins",
                CanExtend = Active(p) && (p.Expiry - p.Start).TotalMinutes < zone.MaxMins, CanStop = Active(p),
                ReamingSecs = Active(p) ? (long)(p.Expiry - now).TotalSeconds : 0
            };
        }
    }
}
