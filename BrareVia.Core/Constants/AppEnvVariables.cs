using System;

namespace BrareVia.Core.Constants
{
    /// <summary>
    /// Settings read from the environment, so a run points the app at its backend.
    /// </summary>
    public static class AppEnvVariables
    {
        /// <summary>
        /// Base address of the BrareVia REST backend, from BRAREVIA_BASE_URL.
        /// </summary>
        public static string BaseURL => Environment.GetEnvironmentVariable("BRAREVIA_BASE_URL");

        /// <summary>
        /// Base address of the Google Maps web services, from GOOGLE_MAPS_BASE_URL.
        /// </summary>
        public static string GoogleMapsBaseURL => Environment.GetEnvironmentVariable("GOOGLE_MAPS_BASE_URL");

        /// <summary>
        /// Base address of the PromisePay (Assembly Payments) API, from PROMISEPAY_BASE_URL; when unset,
        /// the payment service's own address.
        /// </summary>
        public static string PromisePayBaseURL => Environment.GetEnvironmentVariable("PROMISEPAY_BASE_URL");
    }
}
