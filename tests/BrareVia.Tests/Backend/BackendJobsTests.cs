using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Booking;
using BrareVia.Core.Services.CarPark;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Data;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Favourite;
using BrareVia.Core.Services.GoogleMap;
using BrareVia.Core.Services.Payment;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Search;
using BrareVia.Core.Services.User;
using BrareVia.Core.Services.Vehicle;
using BrareVia.Core.Helpers;
using BrareVia.Tests.Core;
using BrareViaApi;
using MonkeyCache;
using Xunit;

namespace BrareVia.Tests.Backend
{
    /// <summary>
    /// Tests that point BRAREVIA_BASE_URL (process-wide) somewhere run one after another; the backend
    /// stand-in runs once for them all.
    /// </summary>
    [CollectionDefinition("BackendSettings")]
    public class BackendSettingsCollection : ICollectionFixture<BackendFixture> { }

    public sealed class BackendFixture : IAsyncLifetime
    {
        public BackendServer Server { get; private set; }
        public async Task InitializeAsync() => Server = await BackendServer.StartAsync();
        public async Task DisposeAsync() => await Server.DisposeAsync();
    }

    /// <summary>
    /// The core's services as the app builds them: ApiManager over ApiHttpClientHandler, AppSettings
    /// over persistence, the MonkeyCache barrel; signed in as a new user when asked.
    /// </summary>
    sealed class App
    {
        public readonly AppSettings Settings = new AppSettings(new BaseServiceTests.Persistence());
        public readonly RuntimeEnvironment Runtime = new RuntimeEnvironment { HomeCountryCode = "AU", CurrentLatitude = -37.8136, CurrentLongitude = 144.9631 };
        public readonly Barrel Barrel = new Barrel();
        public readonly AppCenterLogger Logger;
        public readonly UserService Users;
        public readonly string Email = $"driver{Guid.NewGuid():N}@example.com";

        public App(BackendServer server)
        {
            Environment.SetEnvironmentVariable("BRAREVIA_BASE_URL", server.BaseUrl);
            Environment.SetEnvironmentVariable("GOOGLE_MAPS_BASE_URL", server.GoogleMapsBaseUrl);
            Logger = new AppCenterLogger(Settings, Runtime);
            Users = new UserService(Api<IUserApi>(), Runtime, Barrel, Logger);
        }

        public ApiManager<T> Api<T>() => new ApiManager<T>(Settings, new ApiHttpClientHandler(Settings));

        public async Task<App> SignUpAsync(int homeCarParkId = -1, bool withCard = false)
        {
            var created = await Users.RegisterAsync(new RegisterRequest(Runtime) { UserEmail = Email, Password = "secret1", FirstName = "Sam", LastName = "Lee", PhoneNum = "+61400000001", HomeCarParkId = homeCarParkId });
            Assert.Equal(Status.Success, created.Result);
            SignIn(created.User.UserId, created.User.Token);
            if (withCard)
            {
                Assert.Equal(Status.Success, (await Users.GenerateCardTokenAsync()).Result);
                Assert.Equal(Status.Success, (await Users.AddCardAsync("pm_card_1881", PaymentGateway.Stripe)).Result);
            }
            return this;
        }

        public void SignIn(int userId, string token)
        {
            Settings.CurrentUser = new UserModel { UserId = userId, Token = token };
            Runtime.UserId = userId;
        }

        public async Task<VehicleDTO> AddVehicleAsync(string plate)
        {
            var vehicles = new VehicleService(Api<IVehicleApi>(), Runtime, Barrel, Logger);
            Assert.Equal(Status.Success, (await vehicles.AddAsync(new VehicleDTO { LicensePlate = plate, StateId = 1, VehicleTypeId = 1 })).Result);
            return (await vehicles.GetVehiclesAsync()).Vehicles.Single(v => v.LicensePlate == plate.Replace(" ", "").ToUpperInvariant());
        }
    }

    [Collection("BackendSettings")]
    public class BackendJobsTests
    {
        readonly BackendServer _server;

        public BackendJobsTests(BackendFixture fixture) => _server = fixture.Server;

        [Fact]
        public async Task Account()
        {
            var app = await new App(_server).SignUpAsync(homeCarParkId: 102);

            var wrong = await app.Users.LoginAsync(app.Email, "not-it");
            Assert.Equal((Status.Failure, "The email or password is incorrect."), (wrong.Result, wrong.ErrMsg));
            var login = await app.Users.LoginAsync(app.Email, "secret1");
            Assert.Equal(Status.Success, login.Result);
            app.SignIn(login.UserId, login.Token);

            var detail = await app.Users.GetUserDetailAsync();
            Assert.Equal(("Sam", 102, "Lonsdale Central Car Park"), (detail.FirstName, detail.HomeCarParkId, detail.HomeCarParkName));
            Assert.Equal(Status.Success, (await app.Users.UpdateAsync(new UserDTO { FirstName = "Samira", LastName = "Lee", PhoneNum = "+61400000002", HomeCarParkId = 101 })).Result);
            detail = await app.Users.GetUserDetailAsync(); // the update emptied the cached details
            Assert.Equal(("Samira", "+61400000002", 101), (detail.FirstName, detail.PhoneNum, detail.HomeCarParkId));

            Assert.Equal(Status.Failure, (await app.Users.ChangePassswordAsync("not-it", "secret2")).Result);
            Assert.Equal(Status.Success, (await app.Users.ChangePassswordAsync("secret1", "secret2")).Result);
            Assert.Equal(Status.Failure, (await app.Users.LoginAsync(app.Email, "secret1")).Result);
            Assert.Equal(Status.Success, (await app.Users.LoginAsync(app.Email, "secret2")).Result);

            var status = await app.Users.GetUserStatusAsync();
            Assert.Equal((101, "approved", false, false, false), (status.HomeCarParkId, status.AccessType, status.InCarpark, status.HasCard, status.EmailConfirmed));
            Assert.Contains(status.Lanes, l => l.LaneID == 1011 && l.Type == LaneType.EntryLane);
            var custom = new CustomUserService(new CustomApiManager<IUserApi>(app.Settings, new ApiHttpClientHandler(app.Settings)), app.Runtime, app.Barrel, app.Logger);
            Assert.Equal("Flinders Lane Car Park", (await custom.GetUserStatusAsync()).HomeCarParkName);
        }

        [Fact]
        public async Task Cards()
        {
            var app = await new App(_server).SignUpAsync();

            Assert.Equal(Status.Failure, (await app.Users.AddCardAsync("pm_card_1881", PaymentGateway.Stripe)).Result); // no set-up started
            var token = await app.Users.GenerateCardTokenAsync();
            Assert.Equal((Status.Success, PaymentGateway.Stripe, "pk_test_standin_0001"), (token.Result, token.PaymentGateway, token.PublishableKey));
            Assert.False(string.IsNullOrEmpty(token.CardToken));
            Assert.Equal(Status.Success, (await app.Users.AddCardAsync("pm_card_1881", PaymentGateway.Stripe)).Result);

            var card = await app.Users.GetCardAsync();
            Assert.True(card.HasCard);
            Assert.EndsWith("1881", card.CardNum);
            Assert.Equal(Status.Success, (await app.Users.DeleteCardAsync()).Result);
            Assert.False((await app.Users.GetCardAsync()).HasCard);
            Assert.Equal(Status.Failure, (await app.Users.DeleteCardAsync()).Result);
        }

        [Fact]
        public async Task ParkingHistoryReserveBayAndVoucher()
        {
            var app = await new App(_server).SignUpAsync(withCard: true);
            var carParks = new CarParkService(app.Api<ICarParkApi>(), app.Runtime, app.Logger, app.Barrel);

            var reserved = await app.Users.ReserveBayAsync(102, null);
            Assert.Equal((Status.Success, false), (reserved.Result, reserved.IsCarParkFull));
            var bays = await carParks.GetCarPayBayStatusAsync(102);
            Assert.Equal("Reserved", bays.BayStatuses.Single(b => b.BayId == reserved.BayId).Status);
            Assert.Equal(reserved.ExternalRef, (await carParks.EnterAsync(1021)).ReservedBay);
            var exit = await carParks.ExitAsync(1023);
            Assert.Equal(8.0, exit.Amount); // the first hour at Lonsdale Central

            var history = await app.Users.GetTransactionsAsync();
            Assert.Equal(new[] { "Exit", "Entry" }, history.Transactions.Select(t => t.Action));
            var last = await app.Users.GetLastParkingSessionAsync();
            Assert.Equal(("Lonsdale Central Car Park", 8.0, "Casual"), (last.CarParkName, last.Amount, last.ProductName));

            var voucher = await app.Users.Validate("welcome10");
            Assert.Equal((Status.Success, "$10.00 off your next parking"), (voucher.Result, voucher.MessageText));
            var again = await app.Users.Validate("WELCOME10");
            Assert.Equal((Status.Failure, "You have already used this code."), (again.Result, again.Message));
            Assert.Equal(Status.Failure, (await app.Users.Validate("NOPE")).Result);
        }

        [Fact]
        public async Task Vehicles()
        {
            var app = await new App(_server).SignUpAsync();
            var vehicles = new VehicleService(app.Api<IVehicleApi>(), app.Runtime, app.Barrel, app.Logger);

            Assert.Contains((await vehicles.GetTypesAsync()).Types, t => t.Name == "Car");
            var first = await app.AddVehicleAsync("abc 123");
            Assert.Equal(("ABC123", "Victoria", "Australia", "Car", true), (first.LicensePlate, first.StateName, first.CountryName, first.VehicleTypeName, first.IsActive));
            Assert.Equal(Status.Failure, (await vehicles.AddAsync(new VehicleDTO { LicensePlate = "ABC123", StateId = 1, VehicleTypeId = 1 })).Result);
            var second = await app.AddVehicleAsync("XYZ789");

            second.Desc = "Work van";
            second.VehicleTypeId = 3;
            Assert.Equal(Status.Success, (await vehicles.UpdateAsync(second)).Result);
            Assert.Equal(Status.Success, (await vehicles.ActivateAsync(second)).Result);
            Assert.Equal(Status.Success, (await vehicles.DeleteAsync(first)).Result);
            var left = (await vehicles.GetVehiclesAsync()).Vehicles.Single();
            Assert.Equal(("XYZ789", "Work van", "Van", true), (left.LicensePlate, left.Desc, left.VehicleTypeName, left.IsActive));
        }

        [Fact]
        public async Task Favourites()
        {
            var app = await new App(_server).SignUpAsync();
            var favourites = new FavouriteService(app.Api<IFavouriteApi>(), app.Runtime, app.Logger);

            Assert.Equal(Status.Success, (await favourites.AddAsync(103)).Result);
            Assert.Equal(Status.Failure, (await favourites.AddAsync(103)).Result);
            Assert.Equal(Status.Failure, (await favourites.AddAsync(999)).Result);
            var list = await favourites.GetFavouritesAsync();
            Assert.Equal(("Southbank Riverside Car Park", true), (list.Favourites.Single().Name, list.Favourites.Single().IsVallaraPay));
            Assert.Equal(Status.Success, (await favourites.DeleteAsync(103)).Result);
            Assert.Empty((await favourites.GetFavouritesAsync()).Favourites);
        }

        [Fact]
        public async Task Search()
        {
            var app = new App(_server);
            var search = new SearchService(app.Api<ISearchApi>(), app.Barrel, app.Logger);
            var arrive = DateTime.Today.AddHours(10);

            var found = await search.SearchAsync(new SearchRequest(app.Runtime)
            {
                Location = new LatLngDTO(-37.8136, 144.9631), ArrivalTime = arrive, DepartureTime = arrive.AddMinutes(150),
                Filter = new FilterDTO { EnableOffStreetParking = true, EnableOnStreetParking = true }
            });
            Assert.Equal(new[] { 102, 101, 103, 105, 104 }, found.Stations.Select(s => s.StationId)); // nearest first; Sydney is out of reach
            Assert.Equal(new double?[] { 22.0, 24.0, 20.0, 24.0, 12.0 }, found.Stations.Select(s => s.Cost)); // 2.5 hours by each one's rates
            Assert.True(found.Stations.Single(s => s.StationId == 104).IsCheapest);
            Assert.InRange(found.Stations[0].Distance, 200, 300);
            Assert.Equal(4, found.Segments.Count);

            var station = await search.GetStationDetailAsync(new StationDetailRequest(app.Runtime) { StationId = 101, ArriveTime = arrive, DepartureTime = arrive.AddHours(5) });
            Assert.Equal((42.0, "Open 24 hours", true), (station.Station.Cost, station.Station.TradingHours.Single().TimeLabel, station.Station.IsOpen));
            var segment = await search.GetSegmentDetailAsync(new SegmentRequest(app.Runtime) { SegmentId = 70341, ArriveTime = arrive, DepartureTime = arrive.AddMinutes(30) });
            Assert.Equal((2.75m, "Bourke Street East"), (segment.Segment.Cost, segment.Segment.ZoneName));

            var fences = await search.GetGeoFencesAsync(new GeoRequest(app.Runtime) { Latitude = -37.8113, Longitude = 144.9630 });
            Assert.Equal(3, fences.GeoFences.Single(f => f.CarParkId == 102).LaneGroups.Count);
            var sign = await search.SignMatchingAsync(new SignMatchingRequest(app.Runtime) { Latitude = -37.8173, Longitude = 144.9598, LocalTime = arrive, ImageBase64String = "c2lnbg==" });
            Assert.Equal((7200L, 4.4, arrive.AddHours(2)), (sign.DurationInSeconds, sign.ParkingPrice, sign.ParkingUntilTime));
            Assert.Equal(Status.Failure, (await search.SignMatchingAsync(new SignMatchingRequest(app.Runtime) { Latitude = -37.80, Longitude = 144.90, LocalTime = arrive, ImageBase64String = "c2lnbg==" })).Result);
        }

        [Fact]
        public async Task CarParkAccess()
        {
            var app = await new App(_server).SignUpAsync(homeCarParkId: 101);
            var carParks = new CarParkService(app.Api<ICarParkApi>(), app.Runtime, app.Logger, app.Barrel);
            var beacon = "4f6a2b10-7c3e-4d8a-9b21-5e0c7a3f9d64:101:1";

            var detail = await carParks.GetCarParkDetailAsync(null, beacon);
            Assert.Equal((101, true), (detail.CarParkID, detail.HomeCarPark));
            Assert.Equal(new[] { LaneType.EntryLane, LaneType.ExitLane }, detail.Lanes.Select(l => l.Type));
            Assert.Equal(Status.Failure, (await carParks.GetCarParkDetailAsync(null, "unknown:1:1")).Result);
            var payload = new BeaconPayloadRequest(app.Runtime) { Items = { new BeaconPayloadItemDTO { BeaconID = beacon, RSSI = -60 } } };
            Assert.Equal(Status.Success, (await carParks.SendBeaconPayloadAsync(payload)).Result);
            var notice = await carParks.GetNotificationsAsync(new NoticeRequest(app.Runtime) { Beacons = new List<NoticeBeaconInfoDTO> { new NoticeBeaconInfoDTO { BeaconID = beacon } } });
            Assert.Equal((true, "Flinders Lane Car Park"), (notice.ShouldPopup, notice.NoticeMessage.Title));

            Assert.Equal(new[] { 101 }, (await carParks.GetAccessCarParksAsync()).CarParks.Select(c => c.CarParkId)); // home only, no card
            Assert.Equal(Status.Failure, (await carParks.EnterAsync(1021)).Result);
            Assert.Equal(Status.Failure, (await carParks.EnterAsync(1012)).Result); // an exit lane
            Assert.Equal(Status.Success, (await carParks.EnterAsync(1011)).Result);
            var inside = await app.Users.GetUserStatusAsync();
            Assert.Equal((true, 101, 0.0), (inside.InCarpark, inside.CarParkId, inside.Amount));
            var exit = await carParks.ExitAsync(1012);
            Assert.Equal((Status.Success, 0.0), (exit.Result, exit.Amount)); // the home car park's permit
            Assert.False((await app.Users.GetUserStatusAsync()).InCarpark);

            var levels = await carParks.GetCarParkBaysAsync(102);
            Assert.Equal(new[] { "Level 1", "Level 2" }, levels.SegmentDetails.Select(s => s.Description));
            Assert.Equal(4, levels.SegmentDetails.Sum(s => s.BayDetails.Count));
        }

        [Fact]
        public async Task Bookings()
        {
            var app = await new App(_server).SignUpAsync(homeCarParkId: 105);
            var bookings = new BookingService(app.Api<IBookingApi>(), app.Runtime, app.Barrel, app.Logger);

            var permit = (await bookings.GetBookingsAsync()).Bookings.Single();
            Assert.Equal(("Carlton Lygon Car Park", "Monthly permit", true), (permit.CarParkName, permit.ProductName, permit.EditVehicle));
            Assert.Equal(Status.Failure, (await bookings.ChangeBookingNumberPlateAsync(permit.Id, "1AB2CD", 99)).Result);
            Assert.Equal(Status.Success, (await bookings.ChangeBookingNumberPlateAsync(permit.Id, "1AB 2CD", 2)).Result);
            permit = (await bookings.GetBookingsAsync()).Bookings.Single();
            Assert.Equal(("1AB2CD", "NSW"), (permit.NumberPlate, permit.StateCode));
        }

        [Fact]
        public async Task ZonePayment()
        {
            var app = await new App(_server).SignUpAsync(withCard: true);
            var vehicle = await app.AddVehicleAsync("PAY001");
            var pay = new PaymentService(app.Api<IPaymentApi>(), null, app.Runtime, app.Logger);

            var init = await pay.ZoneInitAsync(7034);
            var card = init.CardAccounts.Single();
            Assert.Equal(("Bourke Street East", "PAY001"), (init.Zones.Single().ZoneName, init.Vehicles.Single().LicensePlate));
            Assert.Equal(7021, (await pay.ZoneInitAsync(new LatLngDTO(-37.8173, 144.9598))).Zones.First().ZoneId);
            Assert.Equal(new long[] { 7034 }, (await pay.ZoneSearchAsync("bourke")).Zones.Select(z => z.ZoneId));
            var cost = await pay.PayCostAsync(7034, 0, 90);
            Assert.Equal(new[] { 0.0, 1.38, 2.75, 4.13, 5.5 }, cost.Amounts.Select(a => a.Amount)); // $5.50 an hour, 60 minutes at most

            var started = await pay.PayStartAsync(7034, vehicle.VehicleId, card.AccountId, 30);
            Assert.Equal((Status.Success, 2.75, true), (started.Result, started.Status.Amount, started.Status.CanExtend));
            var extended = await pay.PayExtendAsync(started.Status.UserPayId, card.AccountId, 30);
            Assert.Equal((5.5, false), (extended.Status.Amount, extended.Status.CanExtend));
            Assert.Equal(Status.Failure, (await pay.PayExtendAsync(started.Status.UserPayId, card.AccountId, 15)).Result);
            Assert.Single((await pay.PayStatusAsync()).ActiveSessions);
            var stopped = await pay.PayStopAsync(started.Status.UserPayId);
            Assert.Equal((Status.Success, false), (stopped.Result, stopped.Status.CanStop));
            Assert.Empty((await pay.PayStatusAsync()).ActiveSessions);
        }

        [Fact]
        public async Task ReferenceData()
        {
            var app = new App(_server);
            var data = new DataService(app.Api<IDataApi>(), app.Runtime, app.Barrel, app.Logger);

            Assert.Equal(new[] { "AU", "NZ" }, (await data.GetCountriesAsync()).Countries.Select(c => c.Code));
            Assert.Contains((await data.GetStatesAsync(13)).States, s => s.Code == "VIC");
            Assert.Equal(Status.Failure, (await data.GetStatesAsync(99)).Result);
            using (var asset = await data.GetAssetAsync(1))
                Assert.Contains("P 101", new StreamReader(asset).ReadToEnd());
            Assert.Null(await data.GetAssetAsync(99));
            Assert.Equal(Status.Success, (await data.LogAuditEventAsync(new AuditEventRequest(app.Runtime) { EventType = "Navigate", StationId = 101 })).Result);
            Assert.Equal(Status.Failure, (await data.LogAuditEventAsync(new AuditEventRequest(app.Runtime) { StationId = 101 })).Result);
        }

        [Fact]
        public async Task GoogleMaps()
        {
            var app = new App(_server);
            var maps = new GoogleMapService(app.Runtime, app.Logger);
            var here = new VallaraPosition(-37.8136, 144.9631);

            var places = await maps.GetPlaces("federation");
            Assert.Equal("mel-fedsquare", places.AutoCompletePlaces.Single().PlaceId);
            Assert.Empty((await maps.GetPlaces("sky tower")).AutoCompletePlaces); // in New Zealand
            var place = await maps.GetPlaceDetails("mel-fedsquare");
            Assert.Equal(("Federation Square", -37.8180, 144.9691), (place.Name, place.Latitude, place.Longitude));

            var stations = new List<StationDTO> { new StationDTO { Latitude = -37.8180, Longitude = 144.9691 }, new StationDTO { Latitude = -37.8102, Longitude = 144.9628 } };
            var matrix = await maps.GetDistanceMatrix(here, stations, "en");
            var elements = matrix.DistanceRows.Single().DistanceResults;
            Assert.Equal(stations.Select(s => (long)Math.Round(here.DistanceTo(new VallaraPosition(s.Latitude, s.Longitude)))), elements.Select(e => e.Distance.DistanceInMeters));
            Assert.Equal(elements[0].Distance.DistanceInMeters / (40 / 3.6), elements[0].Duration.DurationInSecs, 1.0);

            var route = await maps.GetDirections(here, new VallaraPosition(-37.8180, 144.9691));
            var steps = route.Routes.Single().Legs.Single().Steps;
            Assert.True(route.HasValidRoute);
            Assert.Equal(2, steps.Count);
            Assert.Equal(-37.8136, steps[0].PolylinePoints.First().Latitude, 5);
            Assert.Equal(144.9691, steps[1].PolylinePoints.Last().Longitude, 5);
            Assert.Equal(steps.Sum(s => s.DistanceToNextStep.ValueInMeters), steps.Sum(s => s.PolylinePoints.TotalDistance()), 5.0);
        }
    }
}
