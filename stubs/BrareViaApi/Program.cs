// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// Run alone: dotnet run --project stubs/BrareViaApi [port]   (or BRAREVIA_API_PORT; 0 = a free port)
// Every backend call is a POST of JSON (a RequestDictionary or a BaseApiRequest); the caller is the
// user whose UserID and AuthenticationToken headers match a token given at login or sign-up. Answers
// are BrareVia.Core's response types written with Newtonsoft, so their [JsonProperty] names hold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BrareVia.Core;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrareViaApi
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var text = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("BRAREVIA_API_PORT");
            int.TryParse(text, out var port);
            await using var server = await BackendServer.StartAsync(port);
            Console.WriteLine($"BrareVia backend stand-in listening on {server.BaseUrl}");
            var done = new TaskCompletionSource();
            using var onInt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; done.TrySetResult(); });
            using var onTerm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.TrySetResult(); });
            await done.Task;
        }
    }

    /// <summary>One request: its JSON body and the signed-in user it comes from (null if none).</summary>
    sealed class Call
    {
        public JObject Body;
        public User User;
        public string Token;

        // Keys are read ignoring case, as an ASP.NET backend binds JSON.
        public string Str(string key) => Body.TryGetValue(key, StringComparison.OrdinalIgnoreCase, out var t) && t.Type != JTokenType.Null ? (string)t : null;
        public int? Int(string key) => int.TryParse(Str(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : null;
        public long? Long(string key) => long.TryParse(Str(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : null;
        public double? Num(string key) => double.TryParse(Str(key), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null;
        public DateTime? Date(string key) => DateTime.TryParse(Str(key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var v) ? v : null;
        public T Get<T>(string key) => Body.TryGetValue(key, StringComparison.OrdinalIgnoreCase, out var t) && t.Type != JTokenType.Null ? t.ToObject<T>() : default;
    }

    sealed partial class Endpoints
    {
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatString = "yyyy-MM-ddTHH:mm:ss"
        };

        readonly BackendState S;

        Endpoints(BackendState state) => S = state;

        /// <summary>Serves every path on app, over its own state.</summary>
        public static void Map(WebApplication app, BackendState state) => new Endpoints(state).Map(app);

        void Map(WebApplication app)
        {
            MapUser(app);
            MapVehiclesAndFavourites(app);
            MapSearch(app);
            MapCarPark(app);
            MapPayAndData(app);
            MapGoogle(app);
            PromisePayStandIn.Map(app);
        }

        /// <summary>Serves POST path: reads the body and the caller, runs the handler under the state lock, writes its answer.</summary>
        void Post(WebApplication app, string path, Func<Call, object> handler)
        {
            app.MapPost(path, async (HttpContext http) =>
            {
                var text = await new StreamReader(http.Request.Body).ReadToEndAsync();
                var body = string.IsNullOrWhiteSpace(text) ? new JObject()
                    : JsonConvert.DeserializeObject<JObject>(text, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
                object answer;
                lock (S)
                {
                    var token = http.Request.Headers["AuthenticationToken"].ToString();
                    var call = new Call { Body = body, Token = token, User = Caller(http.Request, token) };
                    answer = handler(call);
                }
                http.Response.ContentType = "application/json";
                await http.Response.WriteAsync(JsonConvert.SerializeObject(answer, Json));
            });
        }

        /// <summary>Like Post, for calls that need a signed-in user.</summary>
        void Signed<T>(WebApplication app, string path, Func<Call, User, T> handler) where T : BaseApiResponse, new()
        {
            Post(app, path, c => c.User == null ? Fail<T>("Please sign in again.") : handler(c, c.User));
        }

        User Caller(HttpRequest request, string token)
        {
            int.TryParse(request.Headers["UserID"].ToString(), out var id);
            return S.Accounts.FirstOrDefault(u => u.Id == id && u.Tokens.Contains(token));
        }

        T Fail<T>(string message) where T : BaseApiResponse, new() => new T { Result = Status.Failure, ErrMsg = message };

        BaseApiResponse Ok(string message = null) => new BaseApiResponse { Result = Status.Success, ErrMsg = message };

        // ---------------- user ----------------

        void MapUser(WebApplication app)
        {
            Post(app, "/user/login", c => Login<LoginResponse>(c));
            Post(app, "/user/emailLogin", c => Login<UserResponse>(c));
            Post(app, "/user/socialLogin", c => Login<UserResponse>(c));
            Post(app, "/user/create", c => Create<CreateUserResponse>(c));
            Post(app, "/user/emailRegister", c => Create<UserResponse>(c));
            Signed(app, "/user/logout", (c, u) => { u.Tokens.Remove(c.Token); return Ok(); });
            Post(app, "/user/verifyemail", c =>
            {
                var user = ByEmail(c.Str("email"));
                if (user == null) return Fail<BaseApiResponse>($"No account uses {c.Str("email")}.");
                user.EmailConfirmed = true;
                return Ok("Your email is confirmed.");
            });
            // No email is sent by this stub; the answer only carries the message text, so a client
            // that waits for a confirmation link never gets one.
            Signed(app, "/user/resend", (c, u) => u.EmailConfirmed
                ? Fail<BaseApiResponse>("Your email is already confirmed.")
                : Ok($"A confirmation email was sent to {u.Email}."));
            // As with /user/resend, this stub sends no email and only returns the message, so no
            // link to set a new password ever arrives.
            Post(app, "/user/forgotpassword", c => ByEmail(c.Str("email")) is User u
                ? Ok($"An email to set a new password was sent to {u.Email}.")
                : Fail<BaseApiResponse>($"No account uses {c.Str("email")}."));
            // Also serves /user/changePassword (routes ignore case); both send currentPassword and newPassword.
            Signed(app, "/user/changepassword", (c, u) =>
            {
                if (c.Str("currentPassword") != u.Password) return Fail<BaseApiResponse>("Your current password is not correct.");
                if (string.IsNullOrEmpty(c.Str("newPassword"))) return Fail<BaseApiResponse>("Enter a new password.");
                u.Password = c.Str("newPassword");
                return Ok("Your password was changed.");
            });
            Signed(app, "/user/detail", (c, u) =>
            {
                var home = u.HomeCarParkId.HasValue ? S.CarPark(u.HomeCarParkId.Value) : null;
                return new UserDetailResponse
                {
                    AccountType = AccountType(u), UserEmail = u.Email, FirstName = u.FirstName, LastName = u.LastName, PhoneNum = u.PhoneNo,
                    HomeCarParkId = home?.Id, HomeCarParkName = home?.Name, HomeCarParkLatitude = home?.Latitude, HomeCarParkLongitude = home?.Longitude
                };
            });
            Signed(app, "/user/update", (c, u) =>
            {
                var home = c.Int("homeCarParkId");
                if (home.HasValue && S.CarPark(home.Value) == null) return Fail<BaseApiResponse>("Unknown car park.");
                u.FirstName = c.Str("firstname");
                u.LastName = c.Str("lastname");
                u.PhoneNo = c.Str("phoneNo");
                if (home.HasValue) S.SetHome(u, home.Value);
                return Ok();
            });
            Signed(app, "/user/changecarpark", (c, u) =>
            {
                var home = c.Int("homeCarParkId");
                if (!home.HasValue || S.CarPark(home.Value) == null) return Fail<BaseApiResponse>("Unknown car park.");
                S.SetHome(u, home.Value);
                return Ok();
            });
            Signed(app, "/user/verifyuser", (c, u) => Ok());
            Signed(app, "/user/status", (c, u) => StatusOf(u));
            Signed(app, "/user/transactions", (c, u) => new TransactionResponse
            {
                Transactions = Enumerable.Reverse(u.Transactions).Select(t => new TransactionDTO
                    { Id = t.Id, TransactionTime = t.Time, Action = t.Action, CarParkName = t.CarParkName, CarParkLane = t.Lane, Amount = t.Amount }).ToList()
            });
            Signed(app, "/user/parkingquery", (c, u) =>
            {
                var visit = u.PastVisits.LastOrDefault();
                if (visit == null) return Fail<ParkingQueryResponse>("You have no parking session yet.");
                var carPark = S.CarPark(visit.CarParkId);
                return new ParkingQueryResponse
                {
                    UserPaymentID = visit.Id, CarParkName = carPark.Name, CarParkAddress = carPark.Address,
                    PaymentDate = visit.ExitUtc.Value.ToLocalTime(), EntryDateTime = visit.EntryUtc.ToLocalTime(), ExitDateTime = visit.ExitUtc.Value.ToLocalTime(),
                    Amount = visit.Amount, ProductName = u.HomeCarParkId == carPark.Id ? "Permit" : "Casual",
                    DurationString = BackendState.DurationText(visit.ExitUtc.Value - visit.EntryUtc), DepositReference = $"BV{visit.Id:D6}"
                };
            });
            MapCards(app);
            MapReserveAndVoucher(app);
        }

        User ByEmail(string email) =>
            string.IsNullOrEmpty(email) ? null : S.Accounts.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));

        string AccountType(User u) => u.FacebookToken != null ? "Facebook" : u.AppleToken != null ? "Apple" : "Email";

        /// <summary>Email and password, or a Facebook or Apple token, as /user/login and the new logins send them.</summary>
        T Login<T>(Call c) where T : LoginResponse, new()
        {
            User user;
            if (c.Str("facebookAccessToken") is string facebook)
                user = S.Accounts.FirstOrDefault(u => u.FacebookToken == facebook);
            else if (c.Str("appleIdAccessToken") is string apple)
                user = S.Accounts.FirstOrDefault(u => u.AppleToken == apple);
            else
            {
                user = ByEmail(c.Str("email"));
                if (user != null && user.Password != c.Str("password")) user = null;
            }
            if (user == null)
                return Fail<T>(c.Str("email") != null || c.Str("password") != null ? "The email or password is incorrect." : "No account is linked to this sign-in.");
            return new T { UserId = user.Id, Token = S.NewToken(user), EmailConfirmed = user.EmailConfirmed };
        }

        /// <summary>A new account from an email and password, or a Facebook or Apple token, with the register keys.</summary>
        T Create<T>(Call c) where T : BaseApiResponse, new()
        {
            string facebook = c.Str("facebookAccessToken"), apple = c.Str("appleIdAccessToken"), email = c.Str("email");
            var home = c.Int("homeCarParkId");
            if (facebook == null && apple == null && (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(c.Str("password"))))
                return Fail<T>("Enter your email and a password.");
            if (email != null && ByEmail(email) != null || facebook != null && S.Accounts.Any(u => u.FacebookToken == facebook) || apple != null && S.Accounts.Any(u => u.AppleToken == apple))
                return Fail<T>("An account already exists for this sign-in.");
            if (home.HasValue && S.CarPark(home.Value) == null)
                return Fail<T>("Unknown car park.");
            var user = S.AddUser(email, c.Str("password"));
            user.FacebookToken = facebook;
            user.AppleToken = apple;
            user.FirstName = c.Str("firstname");
            user.LastName = c.Str("lastname");
            user.PhoneNo = c.Str("phoneNo");
            if (home.HasValue) S.SetHome(user, home.Value);
            var token = S.NewToken(user);
            var answer = new T();
            if (answer is CreateUserResponse created) { created.UserId = user.Id; created.Token = token; }
            if (answer is LoginResponse login) { login.UserId = user.Id; login.Token = token; }
            return answer;
        }

        bool HasAccess(User u, CarParkData carPark) => u != null && (u.HomeCarParkId == carPark.Id || u.Card != null && carPark.Customer);

        double Charge(User u, CarParkData carPark, TimeSpan stay) => u.HomeCarParkId == carPark.Id ? 0 : carPark.Cost(stay) ?? 0;

        UserStatusResponse StatusOf(User u)
        {
            var now = DateTime.UtcNow;
            var home = u.HomeCarParkId.HasValue ? S.CarPark(u.HomeCarParkId.Value) : null;
            var visit = u.Visit;
            var carPark = visit != null ? S.CarPark(visit.CarParkId) : null;
            return new UserStatusResponse
            {
                AccountType = AccountType(u), EmailConfirmed = u.EmailConfirmed, AccessType = home != null ? "approved" : null,
                InCarpark = visit != null, IsNested = visit?.Nested ?? false,
                EntryTime = visit?.EntryUtc.ToLocalTime(), EntryTimeUTC = visit?.EntryUtc, ServerTimeUTC = now,
                SecondsInCarPark = visit != null ? (int)(now - visit.EntryUtc).TotalSeconds : null,
                HomeCarParkId = home?.Id, HomeCarParkName = home?.Name, HasCard = u.Card != null, CasualAccess = u.Card != null,
                CarParkId = carPark?.Id, CarParkName = carPark?.Name, Amount = carPark != null ? Charge(u, carPark, now - visit.EntryUtc) : null,
                Lanes = home?.Lanes.Select((l, i) => LaneDto(home, l, i)).ToList()
            };
        }

        void MapCards(WebApplication app)
        {
            Signed(app, "/user/generatecardtoken", (c, u) =>
            {
                var token = $"seti_{Guid.NewGuid():N}_secret_{Guid.NewGuid():N}".Substring(0, 48);
                u.CardSetups.Add(token);
                return new CardTokenResponse { CardToken = token, IsLiveEnv = false, PaymentGateway = (PaymentGateway)S.PaymentGateway, PublishableKey = S.PublishableKey };
            });
            Signed(app, "/user/addcard", (c, u) =>
            {
                if (u.CardSetups.Count == 0) return Fail<BaseApiResponse>("Start adding a card first.");
                if (string.IsNullOrEmpty(c.Str("promisePayCardName"))) return Fail<BaseApiResponse>("The card was not accepted.");
                u.Card = new Card { Id = S.NextId(), Reference = c.Str("promisePayCardName"), Gateway = c.Int("paymentGatewayID") ?? S.PaymentGateway };
                u.CardSetups.Clear();
                return Ok("Your card was added.");
            });
            Signed(app, "/user/getcard", (c, u) => u.Card == null ? new CreditCardResponse { HasCard = false } : new CreditCardResponse
            {
                HasCard = true, UserCardAccountId = u.Card.Id, CardNum = MaskedCard(u.Card)
            });
            Signed(app, "/user/deletecard", (c, u) =>
            {
                if (u.Card == null) return Fail<BaseApiResponse>("There is no card on your account.");
                if (u.PaySessions.Any(p => p.Stop == null && p.Expiry > DateTime.UtcNow)) return Fail<BaseApiResponse>("Stop your parking session before removing the card.");
                u.Card = null;
                return Ok("Your card was removed.");
            });
        }

        string MaskedCard(Card card) => "•••• " + card.Reference.Substring(Math.Max(0, card.Reference.Length - 4));

        void MapReserveAndVoucher(WebApplication app)
        {
            Signed(app, "/user/reservebay", (c, u) =>
            {
                var carPark = S.CarPark(c.Int("carParkId") ?? 0);
                if (carPark == null || carPark.Levels.Count == 0) return Fail<ReserveBayResponse>("Bays cannot be reserved at this car park.");
                var now = DateTime.UtcNow;
                var mine = u.Reservation != null && u.Reservation.CarParkId == carPark.Id && u.Reservation.ExpiresUtc > now ? u.Reservation : null;
                if (mine == null)
                {
                    var taken = S.Accounts.Where(x => x != u && x.Reservation != null && x.Reservation.ExpiresUtc > now).Select(x => x.Reservation.BayId).ToList();
                    var bay = carPark.Levels.SelectMany(l => l.Bays).FirstOrDefault(b => !taken.Contains(b.Id));
                    if (bay == null || S.Occupied(carPark) >= carPark.Bays)
                        return new ReserveBayResponse { Result = Status.Failure, ErrMsg = $"{carPark.Name} is full.", IsCarParkFull = true };
                    mine = u.Reservation = new Reservation { Id = S.NextId(), CarParkId = carPark.Id, BayId = bay.Id, ReservedUtc = now, ExpiresUtc = now.AddMinutes(S.ReservationMinutes) };
                    u.Bookings.RemoveAll(b => b.Product == "Reserved bay");
                    u.Bookings.Add(new BookingData { Id = mine.Id, CarParkId = carPark.Id, Product = "Reserved bay", Bay = bay.Name, From = now.ToLocalTime(), To = mine.ExpiresUtc.ToLocalTime() });
                }
                var level = carPark.Levels.First(l => l.Bays.Any(b => b.Id == mine.BayId));
                return new ReserveBayResponse
                {
                    ReserveId = mine.Id, BayId = mine.BayId, ExternalRef = level.Bays.First(b => b.Id == mine.BayId).Name, Marker = level.Name,
                    Latitude = carPark.Latitude, Longitude = carPark.Longitude, ServerTimeUTC = now, ReservedTimeUTC = mine.ReservedUtc
                };
            });
            // ValidateResponse binds "message" to Message (it hides ErrMsg), so the text goes there.
            Signed(app, "/user/validate", (c, u) =>
            {
                var voucher = S.Vouchers.FirstOrDefault(v => string.Equals(v.Code, c.Str("code")?.Trim(), StringComparison.OrdinalIgnoreCase));
                if (voucher == null) return new ValidateResponse { Result = Status.Failure, Message = "This code is not valid." };
                if (u.UsedVouchers.Contains(voucher.Code)) return new ValidateResponse { Result = Status.Failure, Message = "You have already used this code." };
                u.UsedVouchers.Add(voucher.Code);
                return new ValidateResponse { Message = voucher.Message, MessageText = voucher.MessageText };
            });
        }
    }
}
