// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// The in-memory state: the reference data of backend-data.json beside the program (car parks with
// rates, trading hours, lanes and bays; on-street zones; vehicle types; countries and states; places;
// vouchers; assets), and what the users do (accounts, cards, vehicles, favourites, bookings, visits,
// zone payments). Prices are computed from the rates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using Newtonsoft.Json;

namespace BrareViaApi
{
    public sealed class BackendState
    {
        // ---- reference data (backend-data.json) ----
        public string BeaconUuid { get; set; }
        public double SearchRadiusMeters { get; set; } = 5000;
        public double GeofenceRadiusMeters { get; set; } = 150;
        public int ReservationMinutes { get; set; } = 30;
        public string PublishableKey { get; set; }
        public int PaymentGateway { get; set; }
        public List<CarParkData> CarParks { get; set; } = new List<CarParkData>();
        public List<ZoneData> Zones { get; set; } = new List<ZoneData>();
        public List<IdName> VehicleTypes { get; set; } = new List<IdName>();
        public List<IdName> Countries { get; set; } = new List<IdName>();
        public List<IdName> States { get; set; } = new List<IdName>();
        public List<PlaceData> Places { get; set; } = new List<PlaceData>();
        public List<VoucherData> Vouchers { get; set; } = new List<VoucherData>();
        public List<AssetData> Assets { get; set; } = new List<AssetData>();
        public List<SeedUser> Users { get; set; } = new List<SeedUser>();

        // ---- what the users do ----
        [JsonIgnore] public List<User> Accounts { get; } = new List<User>();
        [JsonIgnore] public List<AuditEvent> Events { get; } = new List<AuditEvent>();
        int _nextId = 1000;
        public int NextId() => ++_nextId;

        public static BackendState Load()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "backend-data.json");
            var state = JsonConvert.DeserializeObject<BackendState>(File.ReadAllText(path));
            foreach (var seed in state.Users)
            {
                var user = state.AddUser(seed.Email, seed.Password);
                user.FirstName = seed.FirstName;
                user.LastName = seed.LastName;
                user.PhoneNo = seed.PhoneNo;
                user.EmailConfirmed = true;
                if (seed.HomeCarParkId.HasValue)
                    state.SetHome(user, seed.HomeCarParkId.Value);
            }
            return state;
        }

        public User AddUser(string email, string password)
        {
            var user = new User { Id = Accounts.Count + 1, Email = email, Password = password };
            Accounts.Add(user);
            return user;
        }

        /// <summary>The home car park comes with a monthly permit, listed among the bookings.</summary>
        public void SetHome(User u, int carParkId)
        {
            u.HomeCarParkId = carParkId;
            u.Bookings.RemoveAll(b => b.Product == "Monthly permit");
            var vehicle = u.Vehicles.FirstOrDefault(v => v.Active);
            u.Bookings.Add(new BookingData
            {
                Id = NextId(), CarParkId = carParkId, Product = "Monthly permit", From = DateTime.Today, To = DateTime.Today.AddMonths(1),
                Plate = vehicle?.Plate, StateId = vehicle?.StateId ?? 0, EditVehicle = true
            });
        }

        public string NewToken(User user)
        {
            var token = Guid.NewGuid().ToString("N");
            user.Tokens.Add(token);
            return token;
        }

        public CarParkData CarPark(int id) => CarParks.FirstOrDefault(x => x.Id == id);
        public ZoneData Zone(long id) => Zones.FirstOrDefault(x => x.Id == id);
        public IdName State(int id) => States.FirstOrDefault(x => x.Id == id);

        public (CarParkData CarPark, LaneData Lane) Lane(int laneId) =>
            CarParks.SelectMany(c => c.Lanes.Select(l => (c, l))).FirstOrDefault(x => x.l.Id == laneId);

        public CarParkData CarParkOfBeacon(string beaconId) =>
            CarParks.FirstOrDefault(c => c.Lanes.Any(l => l.Beacons.Any(b => string.Equals(b, beaconId, StringComparison.OrdinalIgnoreCase))));

        public (ZoneData Zone, SegmentData Segment) Segment(int segmentId) =>
            Zones.SelectMany(z => z.Segments.Select(s => (z, s))).FirstOrDefault(x => x.s.Id == segmentId);

        /// <summary>Bays taken now: cars inside (one bay each) and live reservations.</summary>
        public int Occupied(CarParkData carPark) =>
            Accounts.Count(u => u.Visit?.CarParkId == carPark.Id)
            + Accounts.Count(u => u.Reservation != null && u.Reservation.CarParkId == carPark.Id && u.Reservation.ExpiresUtc > DateTime.UtcNow && u.Visit?.CarParkId != carPark.Id);

        public static double Meters(double lat1, double lng1, double lat2, double lng2) =>
            new VallaraPosition(lat1, lng1).DistanceTo(new VallaraPosition(lat2, lng2));

        public static string Money(double amount) => amount.ToString("$0.00", CultureInfo.InvariantCulture);

        public static string DurationText(TimeSpan span)
        {
            var mins = Math.Max(1, (int)Math.Round(span.TotalMinutes));
            return mins < 60 ? $"{mins} min{(mins > 1 ? "s" : "")}" : $"{mins / 60} hr{(mins >= 120 ? "s" : "")} {mins % 60} min{(mins % 60 == 1 ? "" : "s")}";
        }
    }

    public sealed class IdName
    {
        public int Id { get; set; }
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }

    public sealed class CarParkData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string Postcode { get; set; }
        public string Phone { get; set; }
        public string Website { get; set; }
        public string Organisation { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Clearance { get; set; }
        public int Bays { get; set; }
        public bool Customer { get; set; }
        public bool VallaraPay { get; set; }
        public bool DisabledBays { get; set; }
        public bool Charging { get; set; }
        public bool Valet { get; set; }
        public bool Staffed { get; set; }
        public string Notes { get; set; }
        public List<int> Pictures { get; set; } = new List<int>();
        public List<HoursData> Hours { get; set; } = new List<HoursData>();
        public List<TierData> Rates { get; set; } = new List<TierData>();
        public List<LaneData> Lanes { get; set; } = new List<LaneData>();
        public List<LevelData> Levels { get; set; } = new List<LevelData>();

        /// <summary>Casual price of a stay: whole days at the day rate, the rest at the first tier that covers it;
        /// none for a free car park (no rates).</summary>
        public double? Cost(TimeSpan stay)
        {
            if (Rates.Count == 0) return null;
            var mins = Math.Max(0, (int)Math.Ceiling(stay.TotalMinutes));
            var day = Rates.Last();
            var days = mins / day.UpToMins;
            var rest = mins % day.UpToMins;
            var restPrice = rest == 0 && days > 0 ? 0 : Rates.First(t => t.UpToMins >= rest).Price;
            return days * day.Price + restPrice;
        }

        public bool IsOpen(DateTime at) =>
            Hours.Any(h => h.Days.Contains((int)at.DayOfWeek) && at.TimeOfDay >= h.Open && at.TimeOfDay < h.Close);
    }

    public sealed class HoursData
    {
        public string Label { get; set; }
        public List<int> Days { get; set; } = new List<int>();
        public TimeSpan Open { get; set; }
        public TimeSpan Close { get; set; }
        public string TimeLabel => Open == TimeSpan.Zero && Close >= TimeSpan.FromHours(24) ? "Open 24 hours"
            : $"{DateTime.Today.Add(Open):h:mm tt} - {DateTime.Today.Add(Close):h:mm tt}".ToLowerInvariant();
    }

    public sealed class TierData
    {
        public string Label { get; set; }
        public int UpToMins { get; set; }
        public double Price { get; set; }
    }

    public sealed class LaneData
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public int Group { get; set; }
        public int Delay { get; set; }
        public List<string> Beacons { get; set; } = new List<string>();
        public bool IsEntry => Type == 1 || Type == 2;
        public bool IsExit => Type == 5 || Type == 6;
        public bool IsNested => Type == 2 || Type == 6;
    }

    public sealed class LevelData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<BayData> Bays { get; set; } = new List<BayData>();
    }

    public sealed class BayData
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public sealed class ZoneData
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double RatePerHour { get; set; }
        public int MaxMins { get; set; }
        public string Colour { get; set; }
        public List<SegmentData> Segments { get; set; } = new List<SegmentData>();

        /// <summary>Pay by the minute at the hourly rate, rounded to the cent.</summary>
        public double Cost(double mins) => Math.Round(Math.Max(0, mins) * RatePerHour / 60, 2, MidpointRounding.AwayFromZero);
    }

    public sealed class SegmentData
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int Bays { get; set; }
        public List<double[]> Line { get; set; } = new List<double[]>();
        public double[] Middle => new[] { Line.Average(p => p[0]), Line.Average(p => p[1]) };
    }

    public sealed class PlaceData
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Country { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public sealed class VoucherData
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string MessageText { get; set; }
    }

    public sealed class AssetData
    {
        public int Id { get; set; }
        public string ContentType { get; set; }
        public string Text { get; set; }
    }

    public sealed class SeedUser
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNo { get; set; }
        public int? HomeCarParkId { get; set; }
    }

    public sealed class User
    {
        public int Id;
        public string Email, Password, FirstName, LastName, PhoneNo, FacebookToken, AppleToken;
        public bool EmailConfirmed;
        public int? HomeCarParkId;
        public List<string> Tokens = new List<string>();
        public List<string> CardSetups = new List<string>();
        public Card Card;
        public List<VehicleData> Vehicles = new List<VehicleData>();
        public List<FavouriteData> Favourites = new List<FavouriteData>();
        public List<BookingData> Bookings = new List<BookingData>();
        public List<string> UsedVouchers = new List<string>();
        public Visit Visit;
        public List<Visit> PastVisits = new List<Visit>();
        public List<TransactionData> Transactions = new List<TransactionData>();
        public List<PaySession> PaySessions = new List<PaySession>();
        public Reservation Reservation;
    }

    public sealed class Card { public long Id; public string Reference; public int Gateway; }
    public sealed class VehicleData { public int Id, CountryId, StateId, TypeId; public string Plate, Description; public bool Active; }
    public sealed class FavouriteData { public long Id; public int StationId; }
    public sealed class BookingData { public int Id, CarParkId, StateId; public string Product, Plate, Bay; public DateTime From, To; public bool EditVehicle; }
    public sealed class Visit { public int Id, CarParkId, EntryLaneId; public bool Nested; public DateTime EntryUtc; public DateTime? ExitUtc; public double? Amount; }
    public sealed class TransactionData { public int Id; public DateTime Time; public string Action, CarParkName, Lane; public double? Amount; }
    public sealed class Reservation { public int Id, CarParkId, BayId; public DateTime ReservedUtc, ExpiresUtc; }
    public sealed class AuditEvent { public int UserId, StationId; public string EventType; public double? Latitude, Longitude; }

    public sealed class PaySession
    {
        public int Id;
        public long ZoneId;
        public int VehicleId;
        public long CardId;
        public DateTime Start;
        public DateTime Expiry;
        public DateTime? Stop;
        public bool Prepaid;
    }
}
