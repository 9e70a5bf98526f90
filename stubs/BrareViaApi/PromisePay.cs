// A stand-in for PromisePay (Assembly Payments), the card gateway PaymentService calls at
// PROMISEPAY_BASE_URL: POST /card_accounts?card_token=... with the card in the body. It is a billing
// service that takes no payment: it answers unpaid (the card is refused, no card account comes back)
// unless a test's own call to ConfirmWith makes it confirm.
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BrareViaApi
{
    public static class PromisePayStandIn
    {
        static string confirmedAccountId;

        /// <summary>For tests only: from now on a card account is created with this id (null: back to unpaid).</summary>
        public static void ConfirmWith(string accountId) => confirmedAccountId = accountId;

        internal static void Map(WebApplication app) => app.MapPost("/card_accounts", (HttpRequest request) =>
        {
            var id = confirmedAccountId;
            if (id == null || string.IsNullOrEmpty(request.Query["card_token"]))
                return Results.Json(new { errors = new Dictionary<string, string[]> { ["card"] = new[] { "The card was not accepted." } } }, statusCode: 422);
            return Results.Json(new Dictionary<string, object> { ["card_accounts"] = new { id } });
        });
    }
}
