/*
 * Builds and caches a Refit client of type T on top of one shared HttpClient whose requests pass
 * through a rate-limited handler at user-initiated priority, with a 10-second timeout and a base
 * address taken from the environment variables. The constructor picks the inner handler and builds
 * the shared client. GetApi rebuilds that client and drops the cached API whenever the app
 * settings report a backend change, then creates the API on first use.
 */
using System.Net.Http;
using BrareVia.Core.Constants;
using Fusillade;
using Refit;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Common
{
    public class CustomApiManager<T> : HttpClient, ICustomApiManager<T>
    {
        T _userInitiatedApi;

        /// <summary>
        /// This is static, so every instance of the same closed CustomApiManager&lt;T&gt; shares
        /// it, and each construction or reset replaces it for all of them.
        /// </summary>
        protected static HttpClient _userInitiatedHttpClient;

        IAppSettings _appSettings;

        HttpClientHandler _httpClientHandler;

        public CustomApiManager(IAppSettings appSettings, IApiHttpClientHandler apiHttpClientHandler)
        {
            _appSettings = appSettings;

            
            if (apiHttpClientHandler != null)
            {
                // A supplied handler is cast to the concrete ApiHttpClientHandler so it can be
                // wrapped by the rate limiter below.
                _httpClientHandler = (ApiHttpClientHandler)apiHttpClientHandler;
            }
            else
            {
                _httpClientHandler = new HttpClientHandler();
            }
            
            ResetHttpClients();
        }

        protected void ResetHttpClients()
        {
            _userInitiatedHttpClient =
                new HttpClient(
                    new RateLimitedHttpMessageHandler(_httpClientHandler, Priority.UserInitiated))
                {
                    Timeout = System.TimeSpan.FromMilliseconds(10000),
                    BaseAddress = new System.Uri(AppEnvVariables.BaseURL)
                };
        }

        void ResetApiBackend()
        {
            ResetHttpClients();
            // Clearing the cached API makes GetApi build a new one over the client that was just
            // rebuilt.
            _userInitiatedApi = default(T);
        }

        /// <summary>
        /// The serializer leaves null properties out of request bodies, reads dates as local time
        /// and writes them with no zone or fractional seconds.
        /// </summary>
        T CreateAPI(HttpClient httpClient) =>
            RestService.For<T>(httpClient, new RefitSettings
            {
                TransportExceptionFactory = Helpers.RefitHelpers.TransportException,
                ContentSerializer =  new NewtonsoftJsonContentSerializer(
                    new JsonSerializerSettings 
                    { 
                        NullValueHandling = NullValueHandling.Ignore,
                        DateTimeZoneHandling = DateTimeZoneHandling.Local,
                        DateFormatString = "yyyy-MM-ddTHH:mm:ss"
                    })
            });

        public T GetApi()
        {
            // BackendChanged is not cleared here, so while it stays true every call rebuilds the
            // client and the API.
            if (_appSettings.BackendChanged)
            {
                ResetApiBackend();
            }


            if (_userInitiatedApi == null)
            {
                _userInitiatedApi = CreateAPI(_userInitiatedHttpClient);
            }

            return _userInitiatedApi;
        }
    }
}
