/*
 * Runs each core service of the app against one local HTTP backend that is started once for the
 * whole test collection. BackendFixture starts BackendServer and publishes its base URLs in
 * process-wide environment variables, which the services' requests then go to. Each test builds
 * its own App, which wires the services over a new in-memory Persistence, a new Barrel and,
 * usually, a newly registered user with a random email, so tests do not share account or cache
 * state. Within a test, the calls follow the order a user would make them, and later asserts
 * depend on what earlier steps changed on the backend.
 */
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
using BravaZa.Droid.DependencyServices;
using MonkeyCache;
using Xunit;

namespace BrareVia.Tests.Backend
{
    /// <summary>
    /// The backend stand-in, started once for the tests that use it; the settings point the app at it
    /// (and at its Google Maps and PromisePay parts).
    /// </summary>
    [CollectionDefinition("BackendSettings")]
    public class BackendSettingsCollection : ICollectionFixture<BackendFixture> { }

    public sealed class BackendFixture : IAsyncLifetime
    {
        /// <summary>
        /// Kept so that DisposeAsync can shut the server down after the last test of the
        /// collection.
        /// </summary>
        public BackendServer Server { get; private set; }

        public async Task InitializeAsync()
        {
            Server = await BackendServer.StartAsync();
            // These variables belong to the whole process, so every test in the collection sees
            // this server. BaseServiceTests joins the same collection because it briefly rewrites
            // BRAREVIA_BASE_URL, and xUnit runs the tests of one collection one at a time.
            Environment.SetEnvironmentVariable("BRAREVIA_BASE_URL", Server.BaseUrl);
            Environment.SetEnvironmentVariable("GOOGLE_MAPS_BASE_URL", Server.GoogleMapsBaseUrl);
            Environment.SetEnvironmentVariable("PROMISEPAY_BASE_URL", Server.PromisePayBaseUrl);
        }

        /// <summary>
        /// xUnit calls this once, after every test in the collection has finished. The environment
        /// variables are left as they are.
        /// </summary>
        public async Task DisposeAsync() => await Server.DisposeAsync();
    }

    /// <summary>
    /// The core's services as the app builds them: ApiManager over ApiHttpClientHandler, AppSettings
    /// over persistence, the MonkeyCache barrel, the head's Stripe service; signed in as a new user when asked.
    /// </summary>
    sealed class App
    {
        /// <summary>
        /// A fresh Persistence dictionary per App means CurrentUser and any other stored setting
        /// start unset, with nothing carried over from another App.
        /// </summary>
        public readonly AppSettings Settings = new AppSettings(new BaseServiceTests.Persistence());
        /// <summary>
        /// The coordinates match the point that Search sends and the origin that GoogleMaps uses.
        /// UserId stays unset until SignIn fills it.
        /// </summary>
        public readonly RuntimeEnvironment Runtime = new RuntimeEnvironment { HomeCountryCode = "AU", CurrentLatitude = -37.8136, CurrentLongitude = 144.9631 };
        /// <summary>
        /// Each App gets its own cache. The Account test relies on UserService caching user details
        /// here and on updates emptying that entry.
        /// </summary>
        public readonly Barrel Barrel = new Barrel();
        public readonly AppCenterLogger Logger;
        public readonly UserService Users;
        public readonly PaymentService Payments;
        /// <summary>
        /// Formatting the GUID with N gives 32 hex digits with no dashes, so each App registers a
        /// unique address and repeated runs against the same backend never clash.
        /// </summary>
        public readonly string Email = $"driver{Guid.NewGuid():N}@example.com";

        /// <summary>
        /// Field initialisers run before this body, so Settings and Runtime are ready. Logger is
        /// built first because both Users and Payments take it.
        /// </summary>
        public App()
        {
            Logger = new AppCenterLogger(Settings, Runtime);
            Users = new UserService(Api<IUserApi>(), Runtime, Barrel, Logger);
            Payments = new PaymentService(Api<IPaymentApi>(), new StripeService(), Runtime, Logger);
        }

        /// <summary>
        /// Each call builds a new ApiManager and handler over the same Settings. Every service of
        /// one App therefore follows whichever user SignIn last stored there, which the Vehicles
        /// test uses to switch users.
        /// </summary>
        public ApiManager<T> Api<T>() => new ApiManager<T>(Settings, new ApiHttpClientHandler(Settings));

        /// <summary>
        /// Registers Email through TestHelpers and signs in with the id and token returned. When
        /// withCard is set, it also adds a card. The default homeCarParkId of -1 is passed to
        /// RegisterAsync as is. Returning this lets a test write await new App().SignUpAsync() in
        /// one expression.
        /// </summary>
        public async Task<App> SignUpAsync(int homeCarParkId = -1, bool withCard = false)
        {
            var created = await TestHelpers.RegisterAsync(Users, Runtime, Email, homeCarParkId);
            SignIn(created.User.UserId, created.User.Token);
            if (withCard)
                await TestHelpers.AddCardAsync(Users, Payments);
            return this;
        }

        /// <summary>
        /// Sets both Settings.CurrentUser, which holds the token, and Runtime.UserId. Services read
        /// from both, so setting only one would leave them pointing at different users.
        /// </summary>
        public void SignIn(int userId, string token)
        {
            Settings.CurrentUser = new UserModel { UserId = userId, Token = token };
            Runtime.UserId = userId;
        }

        /// <summary>
        /// Adds the plate with state id 1 and type id 1, then reads the list back to get the
        /// VehicleId the backend assigned. Single throws if the plate is missing or appears twice.
        /// </summary>
        public async Task<VehicleDTO> AddVehicleAsync(string plate)
        {
            var vehicles = new VehicleService(Api<IVehicleApi>(), Runtime, Barrel, Logger);
            Assert.Equal(Status.Success, (await vehicles.AddAsync(new VehicleDTO { LicensePlate = plate, StateId = 1, VehicleTypeId = 1 })).Result);
            return (await vehicles.GetVehiclesAsync()).Vehicles.Single(v => v.LicensePlate == plate);
        }
    }

    /// <summary>Each job of the core's services against the backend: what the services send arrives, and
    /// what the backend answers reaches the app's models.</summary>
    [Collection("BackendSettings")]
    public class BackendJobsTests
    {
        /// <summary>
        /// A single user goes through the account calls in order. Each assert depends on the state
        /// left by the calls before it.
        /// </summary>
        [Fact]
        public async Task Account()
        {
            // Home car park 102 is set at registration, so the details read after login must
            // report 102 and that car park's name.
            var app = await new App().SignUpAsync(homeCarParkId: 102);

            // A wrong password must come back as a Failure result rather than an exception.
            Assert.Equal(Status.Failure, (await app.Users.LoginAsync(app.Email, "not-it")).Result);
            var login = await app.Users.LoginAsync(app.Email, TestHelpers.Password);
            Assert.Equal(Status.Success, login.Result);
            // Switches to the login's id and token, so the calls that follow use them instead of
            // the registration token.
            app.SignIn(login.UserId, login.Token);

            var detail = await app.Users.GetUserDetailAsync();
            Assert.Equal(("Sam", 102, "Lonsdale Central Car Park"), (detail.FirstName, detail.HomeCarParkId, detail.HomeCarParkName));
            // The update moves the home car park to 101. The status checks further down expect
            // 101.
            Assert.Equal(Status.Success, (await app.Users.UpdateAsync(new UserDTO { FirstName = "Samira", LastName = "Lee", PhoneNum = "+61400000002", HomeCarParkId = 101 })).Result);
            detail = await app.Users.GetUserDetailAsync(); // the update emptied the cached details
            Assert.Equal(("Samira", "+61400000002", 101), (detail.FirstName, detail.PhoneNum, detail.HomeCarParkId));

            // Logging in with the new password right afterwards shows that the change reached the
            // backend.
            Assert.Equal(Status.Success, (await app.Users.ChangePassswordAsync(TestHelpers.Password, "secret2")).Result);
            Assert.Equal(Status.Success, (await app.Users.LoginAsync(app.Email, "secret2")).Result);

            var status = await app.Users.GetUserStatusAsync();
            // The user was registered without a card and has not entered a car park, so both flags
            // are false.
            Assert.Equal((101, false, false), (status.HomeCarParkId, status.InCarpark, status.HasCard));
            Assert.Contains(status.Lanes, l => l.LaneID == 1011 && l.Type == LaneType.EntryLane);
            // Built by hand from the same Settings, Runtime, Barrel and Logger, so it acts as the
            // same signed-in user. Its status must name home car park 101.
            var custom = new CustomUserService(new CustomApiManager<IUserApi>(app.Settings, new ApiHttpClientHandler(app.Settings)), app.Runtime, app.Barrel, app.Logger);
            Assert.Equal("Flinders Lane Car Park", (await custom.GetUserStatusAsync()).HomeCarParkName);
            // The home car park changes again, this time to 105, through the dedicated call rather
            // than a full update.
            Assert.Equal(Status.Success, (await app.Users.ChangeCarParkAsync(105)).Result);
            Assert.Equal(105, (await app.Users.GetUserDetailAsync()).HomeCarParkId); // the change emptied the cached details
        }

        [Fact]
        public async Task Cards()
        {
            // withCard adds the card at sign-up, so the first read must see it. After deletion,
            // the next read must not.
            var app = await new App().SignUpAsync(withCard: true);

            Assert.True((await app.Users.GetCardAsync()).HasCard);
            Assert.Equal(Status.Success, (await app.Users.DeleteCardAsync()).Result);
            Assert.False((await app.Users.GetCardAsync()).HasCard);
        }

        [Fact]
        public async Task Cards_AtPromisePay_TheAccountIsInvalidUntilTheBillingServiceConfirms()
        {
            // Only PaymentService is used, and no user is signed in. PromisePayStandIn.ConfirmWith
            // is global, so it is reset in finally to keep other tests unaffected.
            var payments = new App().Payments;
            // The same request is sent twice, so the only difference between the two answers is
            // the confirm switch.
            Task<CardAccountsDTO> Create() => payments.CreateAccountAsync(PaymentGateway.AssemblyPayments, null, false, "card_token_1", TestHelpers.Card);

            var unpaid = await Create();
            // Without confirmation, the account comes back invalid and has no PromisePay id.
            Assert.Equal((false, null), (unpaid.IsValid, unpaid.PromisePayId));
            PromisePayStandIn.ConfirmWith("acc_1881");
            try
            {
                // After ConfirmWith, the same create call must return a valid account that carries
                // the id given to the switch.
                var account = await Create();
                Assert.Equal((true, "acc_1881"), (account.IsValid, account.PromisePayId));
            }
            finally
            {
                // Runs even when an assert fails, so later tests start with unconfirmed accounts
                // again.
                PromisePayStandIn.ConfirmWith(null);
            }
        }

        [Fact]
        public async Task ParkingHistoryReserveBayAndVoucher()
        {
            var app = await new App().SignUpAsync(withCard: true);
            // CarParkService shares the App's Api factory, Runtime and Barrel, so it acts as the
            // user who just signed up with a card.
            var carParks = new CarParkService(app.Api<ICarParkApi>(), app.Runtime, app.Logger, app.Barrel);

            // Reserves a bay at car park 102. The bay list must show that BayId as Reserved, and
            // EnterAsync(1021) must return the reservation's ExternalRef.
            var reserved = await app.Users.ReserveBayAsync(102, null);
            Assert.Equal(Status.Success, reserved.Result);
            var bays = await carParks.GetCarPayBayStatusAsync(102);
            Assert.Equal("Reserved", bays.BayStatuses.Single(b => b.BayId == reserved.BayId).Status);
            Assert.Equal(reserved.ExternalRef, (await carParks.EnterAsync(1021)).ReservedBay);
            // The exit's Amount is kept so the last-session check can compare against it.
            var exit = await carParks.ExitAsync(1023);

            var history = await app.Users.GetTransactionsAsync();
            // The exit comes first and the entry second, so the history lists the latest action
            // first.
            Assert.Equal(new[] { "Exit", "Entry" }, history.Transactions.Select(t => t.Action));
            var last = await app.Users.GetLastParkingSessionAsync();
            Assert.Equal(("Lonsdale Central Car Park", exit.Amount), (last.CarParkName, last.Amount));

            // Voucher validation runs last, after a completed session, and must report Success.
            Assert.Equal(Status.Success, (await app.Users.Validate("WELCOME10")).Result);
        }

        [Fact]
        public async Task Vehicles()
        {
            var app = await new App().SignUpAsync();
            var vehicles = new VehicleService(app.Api<IVehicleApi>(), app.Runtime, app.Barrel, app.Logger);

            // The type list comes from the backend and must include one named Car.
            Assert.Contains((await vehicles.GetTypesAsync()).Types, t => t.Name == "Car");
            var first = await app.AddVehicleAsync("ABC123");
            // The first vehicle added is active. The backend fills in the state and type names
            // from the ids AddVehicleAsync sent.
            Assert.Equal(("Victoria", "Car", true), (first.StateName, first.VehicleTypeName, first.IsActive));
            var second = await app.AddVehicleAsync("XYZ789");

            // The fetched DTO is edited and sent back whole. ActivateAsync then makes the second
            // vehicle active, and deleting the first must leave only it, with the edits kept.
            second.Desc = "Work van";
            second.VehicleTypeId = 3;
            Assert.Equal(Status.Success, (await vehicles.UpdateAsync(second)).Result);
            Assert.Equal(Status.Success, (await vehicles.ActivateAsync(second)).Result);
            Assert.Equal(Status.Success, (await vehicles.DeleteAsync(first)).Result);
            var left = (await vehicles.GetVehiclesAsync()).Vehicles.Single();
            Assert.Equal(("XYZ789", "Work van", 3, true), (left.LicensePlate, left.Desc, left.VehicleTypeId, left.IsActive));
            // A second App registers a different user. SignIn on the first App then points its
            // existing VehicleService at that user.
            var other = await new App().SignUpAsync();
            app.SignIn(other.Runtime.UserId, other.Settings.CurrentUser.Token);
            Assert.Empty((await vehicles.GetVehiclesAsync()).Vehicles); // another user's list, not the cached one
        }

        [Fact]
        public async Task Favourites()
        {
            var app = await new App().SignUpAsync();
            var favourites = new FavouriteService(app.Api<IFavouriteApi>(), app.Runtime, app.Logger);

            // Car park 103 is added and then removed. In between, the list must hold it alone,
            // flagged IsVallaraPay.
            Assert.Equal(Status.Success, (await favourites.AddAsync(103)).Result);
            var list = await favourites.GetFavouritesAsync();
            Assert.Equal(("Southbank Riverside Car Park", true), (list.Favourites.Single().Name, list.Favourites.Single().IsVallaraPay));
            Assert.Equal(Status.Success, (await favourites.DeleteAsync(103)).Result);
            Assert.Empty((await favourites.GetFavouritesAsync()).Favourites);
        }

        [Fact]
        public async Task Search()
        {
            // No sign-up here, because the search calls are made without a user.
            var app = new App();
            var search = new SearchService(app.Api<ISearchApi>(), app.Barrel, app.Logger);
            // Times are built from today's date at 10:00. The search window is 150 minutes, the
            // station window 5 hours and the segment window 30 minutes.
            var arrive = DateTime.Today.AddHours(10);

            var found = await search.SearchAsync(new SearchRequest(app.Runtime)
            {
                Location = new LatLngDTO(-37.8136, 144.9631), ArrivalTime = arrive, DepartureTime = arrive.AddMinutes(150),
                Filter = new FilterDTO { EnableOffStreetParking = true, EnableOnStreetParking = true }
            });
            Assert.Equal(102, found.Stations.First().StationId); // the nearest to the location sent
            Assert.NotEmpty(found.Segments);

            // Station and segment details are requested by id with their own time windows.
            var station = await search.GetStationDetailAsync(new StationDetailRequest(app.Runtime) { StationId = 101, ArriveTime = arrive, DepartureTime = arrive.AddHours(5) });
            Assert.Equal(("Flinders Lane Car Park", true), (station.Station.Name, station.Station.IsOpen));
            var segment = await search.GetSegmentDetailAsync(new SegmentRequest(app.Runtime) { SegmentId = 70341, ArriveTime = arrive, DepartureTime = arrive.AddMinutes(30) });
            Assert.Equal("Bourke Street East", segment.Segment.ZoneName);

            // Geofences are asked for around a point near car park 102, and that car park's fence
            // must carry lane groups.
            var fences = await search.GetGeoFencesAsync(new GeoRequest(app.Runtime) { Latitude = -37.8113, Longitude = 144.9630 });
            Assert.NotEmpty(fences.GeoFences.Single(f => f.CarParkId == 102).LaneGroups);
            // The sign image is sent as a short base64 string. The answer's ParkingUntilTime must
            // fall after the LocalTime sent.
            var sign = await search.SignMatchingAsync(new SignMatchingRequest(app.Runtime) { Latitude = -37.8173, Longitude = 144.9598, LocalTime = arrive, ImageBase64String = "c2lnbg==" });
            Assert.Equal((Status.Success, true), (sign.Result, sign.ParkingUntilTime > arrive));
        }

        [Fact]
        public async Task CarParkAccess()
        {
            var app = await new App().SignUpAsync(homeCarParkId: 101);
            var carParks = new CarParkService(app.Api<ICarParkApi>(), app.Runtime, app.Logger, app.Barrel);
            // This beacon id is sent unchanged in the detail, payload and notice requests.
            var beacon = "4f6a2b10-7c3e-4d8a-9b21-5e0c7a3f9d64:101:1";

            // Passing null with the beacon id must resolve car park 101 and mark it as this user's
            // home, with one entry lane and one exit lane in that order.
            var detail = await carParks.GetCarParkDetailAsync(null, beacon);
            Assert.Equal((101, true), (detail.CarParkID, detail.HomeCarPark));
            Assert.Equal(new[] { LaneType.EntryLane, LaneType.ExitLane }, detail.Lanes.Select(l => l.Type));
            // Items is filled by a collection initializer, which only adds to the list, so
            // BeaconPayloadRequest must create the list itself.
            var payload = new BeaconPayloadRequest(app.Runtime) { Items = { new BeaconPayloadItemDTO { BeaconID = beacon, RSSI = -60 } } };
            Assert.Equal(Status.Success, (await carParks.SendBeaconPayloadAsync(payload)).Result);
            // The notice for this beacon must ask for a popup titled with the home car park's
            // name.
            var notice = await carParks.GetNotificationsAsync(new NoticeRequest(app.Runtime) { Beacons = new List<NoticeBeaconInfoDTO> { new NoticeBeaconInfoDTO { BeaconID = beacon } } });
            Assert.Equal((true, "Flinders Lane Car Park"), (notice.ShouldPopup, notice.NoticeMessage.Title));

            Assert.Contains(101, (await carParks.GetAccessCarParksAsync()).CarParks.Select(c => c.CarParkId));
            // Entering and then exiting must flip InCarpark on and off in the user status, and the
            // status must show car park 101 while inside.
            Assert.Equal(Status.Success, (await carParks.EnterAsync(1011)).Result);
            var inside = await app.Users.GetUserStatusAsync();
            Assert.Equal((true, 101), (inside.InCarpark, inside.CarParkId));
            Assert.Equal(Status.Success, (await carParks.ExitAsync(1012)).Result);
            Assert.False((await app.Users.GetUserStatusAsync()).InCarpark);

            // Levels are read for car park 102, which is not this user's home. Every level must
            // list at least one bay.
            var levels = await carParks.GetCarParkBaysAsync(102);
            Assert.Equal(new[] { "Level 1", "Level 2" }, levels.SegmentDetails.Select(s => s.Description));
            Assert.All(levels.SegmentDetails, s => Assert.NotEmpty(s.BayDetails));
        }

        [Fact]
        public async Task Bookings()
        {
            // Registering with home car park 105 gives this user exactly one booking: a monthly
            // permit whose vehicle can be edited.
            var app = await new App().SignUpAsync(homeCarParkId: 105);
            var bookings = new BookingService(app.Api<IBookingApi>(), app.Runtime, app.Barrel, app.Logger);

            var permit = (await bookings.GetBookingsAsync()).Bookings.Single();
            Assert.Equal(("Carlton Lygon Car Park", "Monthly permit", true), (permit.CarParkName, permit.ProductName, permit.EditVehicle));
            // Changes the plate and sets state id 2. The booking read back must show the new plate
            // with state code NSW.
            Assert.Equal(Status.Success, (await bookings.ChangeBookingNumberPlateAsync(permit.Id, "1AB2CD", 2)).Result);
            permit = (await bookings.GetBookingsAsync()).Bookings.Single();
            Assert.Equal(("1AB2CD", "NSW"), (permit.NumberPlate, permit.StateCode));
        }

        [Fact]
        public async Task ZonePayment()
        {
            var app = await new App().SignUpAsync(withCard: true);
            var vehicle = await app.AddVehicleAsync("PAY001");
            var pay = app.Payments;

            // The sign-up card is the user's only account, so Single picks it. The zone and the
            // vehicle added above must come back in the init.
            var init = await pay.ZoneInitAsync(7034);
            var card = init.CardAccounts.Single();
            Assert.Equal(("Bourke Street East", "PAY001"), (init.Zones.Single().ZoneName, init.Vehicles.Single().LicensePlate));
            // The overload that takes a location must return zone 7021 first for this point.
            Assert.Equal(7021, (await pay.ZoneInitAsync(new LatLngDTO(-37.8173, 144.9598))).Zones.First().ZoneId);
            // ZoneId is a long, so the L suffix makes Assert.Contains infer long for both
            // arguments.
            Assert.Contains(7034L, (await pay.ZoneSearchAsync("bourke")).Zones.Select(z => z.ZoneId));
            Assert.NotEmpty((await pay.PayCostAsync(7034, 0, 90)).Amounts);

            // The returned Status carries the UserPayId that extend and stop need, and it must
            // allow extending.
            var started = await pay.PayStartAsync(7034, vehicle.VehicleId, card.AccountId, 30);
            Assert.Equal((Status.Success, true), (started.Result, started.Status.CanExtend));
            Assert.Equal(Status.Success, (await pay.PayExtendAsync(started.Status.UserPayId, card.AccountId, 30)).Result);
            // After the extension there must still be exactly one active session.
            Assert.Single((await pay.PayStatusAsync()).ActiveSessions);
            // After stopping, CanStop is false and the active-session list is empty again.
            var stopped = await pay.PayStopAsync(started.Status.UserPayId);
            Assert.Equal((Status.Success, false), (stopped.Result, stopped.Status.CanStop));
            Assert.Empty((await pay.PayStatusAsync()).ActiveSessions);
        }

        [Fact]
        public async Task ReferenceData()
        {
            var app = new App();
            // None of the reference-data calls need a signed-in user.
            var data = new DataService(app.Api<IDataApi>(), app.Runtime, app.Barrel, app.Logger);

            // Countries must come back in AU, NZ order. States are asked for with id 13, and the
            // result must include VIC.
            Assert.Equal(new[] { "AU", "NZ" }, (await data.GetCountriesAsync()).Countries.Select(c => c.Code));
            Assert.Contains((await data.GetStatesAsync(13)).States, s => s.Code == "VIC");
            // The asset stream is disposed by using. An unknown id must give null rather than
            // throw.
            using (var asset = await data.GetAssetAsync(1))
                Assert.Contains("P 101", new StreamReader(asset).ReadToEnd());
            Assert.Null(await data.GetAssetAsync(99));
            Assert.Equal(Status.Success, (await data.LogAuditEventAsync(new AuditEventRequest(app.Runtime) { EventType = "Navigate", StationId = 101 })).Result);
        }

        [Fact]
        public async Task GoogleMaps()
        {
            var app = new App();
            // GoogleMapService is built from Runtime and Logger only. It has no ApiManager and no
            // Settings.
            var maps = new GoogleMapService(app.Runtime, app.Logger);
            var here = new VallaraPosition(-37.8136, 144.9631);

            // The autocomplete query must yield a single place id, which the details call then
            // resolves to a name and coordinates.
            Assert.Equal("mel-fedsquare", (await maps.GetPlaces("federation")).AutoCompletePlaces.Single().PlaceId);
            var place = await maps.GetPlaceDetails("mel-fedsquare");
            Assert.Equal(("Federation Square", -37.8180, 144.9691), (place.Name, place.Latitude, place.Longitude));

            var stations = new List<StationDTO> { new StationDTO { Latitude = -37.8180, Longitude = 144.9691 }, new StationDTO { Latitude = -37.8102, Longitude = 144.9628 } };
            // One origin and two stations give one row with two elements, each with a positive
            // distance and duration.
            var elements = (await maps.GetDistanceMatrix(here, stations, "en")).DistanceRows.Single().DistanceResults;
            Assert.Equal(2, elements.Count);
            Assert.All(elements, e => Assert.True(e.Distance.DistanceInMeters > 0 && e.Duration.DurationInSecs > 0));

            // The route's first polyline point must equal the origin and its last the destination,
            // to 5 decimal places.
            var route = await maps.GetDirections(here, new VallaraPosition(-37.8180, 144.9691));
            var steps = route.Routes.Single().Legs.Single().Steps;
            Assert.True(route.HasValidRoute);
            Assert.Equal(-37.8136, steps.First().PolylinePoints.First().Latitude, 5); // the polyline decoded
            Assert.Equal(144.9691, steps.Last().PolylinePoints.Last().Longitude, 5);
        }
    }
}
