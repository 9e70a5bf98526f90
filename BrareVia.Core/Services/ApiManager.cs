/*
 * Builds and caches one Refit client of interface T for each Fusillade priority, each client
 * running over the base class's HttpClient for that priority. A client is created only the first
 * time its priority is asked for, and later calls reuse it. When the app settings report that the
 * backend changed, the base HTTP clients are reset and all three cached clients are dropped, so
 * the next call rebuilds them. Priorities without their own case get the user-initiated client.
 */
using Fusillade;
using BrareVia.Core.Services.Requests;
using Refit;
using System.Net.Http;
using BrareVia.Core.Services.Common;
using Newtonsoft.Json;

namespace BrareVia.Core.Services
{
    public class ApiManager<T> : BaseApiManager, IApiManager<T>
    {
        /// <summary>
        /// One cached client per priority; each stays null until GetApiByPriority first asks for
        /// it, and ResetApiBackend clears all three.
        /// </summary>
        private T _backgroundApi;
        private T _userInitiatedApi;
        private T _speculativeApi;
        private IAppSettings _appSettings;

        public ApiManager(IAppSettings appSettings, IApiHttpClientHandler apiHttpClientHandler) : base(apiHttpClientHandler)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Every client shares these settings: null properties are left out of request JSON, parsed
        /// dates are converted to local time, dates are written without an offset, and transport
        /// failures go through RefitHelpers.TransportException.
        /// </summary>
        private T CreateAPI(System.Net.Http.HttpClient httpClient)
        {
            return RestService.For<T>(httpClient,
                new RefitSettings {
                    TransportExceptionFactory = Helpers.RefitHelpers.TransportException,
                    ContentSerializer = new NewtonsoftJsonContentSerializer(new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        DateTimeZoneHandling = DateTimeZoneHandling.Local,
                        DateFormatString = "yyyy-MM-ddTHH:mm:ss"
                    })
                });
        }

        public T GetApiByPriority(Priority priority)
        {
            // This check runs on every call. This class does not clear the flag, so while it stays
            // true each call resets the HTTP clients and builds a new client.
            if(_appSettings.BackendChanged)
            {
                ResetApiBackend();
            }

            switch (priority)
            {
                case Priority.Background:
                    if (_backgroundApi == null)
                        _backgroundApi = CreateAPI(_backgroundHttpClient);
                    return _backgroundApi;

                case Priority.UserInitiated:
                    if (_userInitiatedApi == null)
                        _userInitiatedApi = CreateAPI(_userInitiatedHttpClient);
                    return _userInitiatedApi;

                case Priority.Speculative:
                    if (_speculativeApi == null)
                        _speculativeApi = CreateAPI(_speculativeHttpClient);
                    return _speculativeApi;


                // Any priority not handled above is served by the user-initiated client and shares
                // its cache slot.
                default:
                    if (_userInitiatedApi == null)
                        _userInitiatedApi = CreateAPI(_userInitiatedHttpClient);
                    return _userInitiatedApi;
            }
        }

        /// <summary>
        /// The HTTP clients are reset first and the cached clients cleared after, so the null
        /// checks in GetApiByPriority rebuild each client over the new HttpClient instances and not
        /// the old ones.
        /// </summary>
        private void ResetApiBackend()
        {
            ResetHttpClients();

            _backgroundApi = default(T);
            _userInitiatedApi = default(T);
            _speculativeApi = default(T);
        }
    }
}
