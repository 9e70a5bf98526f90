using System;
using System.Threading.Tasks;
using Android.StandIn;
using BrareVia.Core;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Payment;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.User;
using Xunit;

// The tests share process-wide stand-ins (the Android device, the JNI log, Locale and TimeZone
// defaults, the settings' environment variables): they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrareVia.Tests
{
    /// <summary>What several tests do alike: wait for a value, register a user, add a card.</summary>
    static class TestHelpers
    {
        public const string Password = "secret1";

        public static readonly CreditCardDTO Card = new CreditCardDTO
        {
            CardNumber = "4242424242424242", ExpiryMonth = "12", ExpiryYear = "2030", CVV = "123",
            FullName = "Sam Lee", UserEmail = "sam@example.com", UserPhone = "+61400000001"
        };

        /// <summary>Reads until done or 5 s have passed; gives the last read.</summary>
        public static async Task<T> Eventually<T>(Func<T> read, Func<T, bool> done)
        {
            for (var i = 0; i < 100 && !done(read()); i++)
                await Task.Delay(50);
            return read();
        }

        /// <summary>Registers a new account through the app's user service.</summary>
        public static async Task<RegisterResponse> RegisterAsync(IUserService users, IRuntimeEnvironment runtime, string email, int homeCarParkId = -1)
        {
            var created = await users.RegisterAsync(new RegisterRequest(runtime)
            {
                UserEmail = email, Password = Password, FirstName = "Sam", LastName = "Lee", PhoneNum = "+61400000001", HomeCarParkId = homeCarParkId
            });
            Assert.Equal(Status.Success, created.Result);
            return created;
        }

        /// <summary>Adds a card to the signed-in account the app's way, the test itself having the billing
        /// service (Stripe's stand-in) confirm: card token, the gateway's account, the card on the account.</summary>
        public static async Task AddCardAsync(IUserService users, IPaymentService payments)
        {
            StripeStandIn.ConfirmWith("pm_card_visa");
            try
            {
                var token = await users.GenerateCardTokenAsync();
                var account = await payments.CreateAccountAsync(token.PaymentGateway, token.PublishableKey, token.IsLiveEnv, token.CardToken, Card);
                Assert.True(account.IsValid);
                Assert.Equal(Status.Success, (await users.AddCardAsync(account.PromisePayId, token.PaymentGateway)).Result);
            }
            finally
            {
                StripeStandIn.ConfirmWith(null);
            }
        }
    }
}
