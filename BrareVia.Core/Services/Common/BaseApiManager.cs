/*
 * Base for API managers that builds three HttpClients over one shared handler. Each client wraps
 * that handler in a Fusillade RateLimitedHttpMessageHandler with its own priority: background,
 * user-initiated or speculative. All three use a 10-second timeout and the app's base URL.
 */
using Fusillade;
using BrareVia.Core.Constants;
using BrareVia.Core.Services.Common;
using System;
using System.Net.Http;

namespace BrareVia.Core.Services.Common
{
    public abstract class BaseApiManager
    {
        /// <summary>
        /// These are static, so every instance of every derived manager shares them, and each
        /// construction or ResetHttpClients call replaces them for all managers.
        /// </summary>
        protected static HttpClient _backgroundHttpClient;
        protected static HttpClient _userInitiatedHttpClient;
        protected static HttpClient _speculativeHttpClient;
        private HttpClientHandler _httpClientHandler;

        public BaseApiManager(IApiHttpClientHandler apiHttpClientHandler)
        {
            if (apiHttpClientHandler != null)
            {
                // The cast requires the given handler to be an ApiHttpClientHandler; any other
                // implementation throws InvalidCastException here.
                _httpClientHandler = (ApiHttpClientHandler)apiHttpClientHandler;
            }
            else
            {
                _httpClientHandler = new HttpClientHandler();
            }

            ResetHttpClients();
        }

        /// <summary>
        /// Resets the HTTP clients.
        /// </summary>
        protected void ResetHttpClients()
        {
            // 10000 ms is 10 seconds. The base address lets derived managers send requests with
            // relative paths.
            _backgroundHttpClient = new HttpClient(new RateLimitedHttpMessageHandler(_httpClientHandler, Priority.Background)) { Timeout = TimeSpan.FromMilliseconds(10000), BaseAddress = new Uri(AppEnvVariables.BaseURL) };
            _userInitiatedHttpClient = new HttpClient(new RateLimitedHttpMessageHandler(_httpClientHandler, Priority.UserInitiated)) { Timeout = TimeSpan.FromMilliseconds(10000), BaseAddress = new Uri(AppEnvVariables.BaseURL) };
            _speculativeHttpClient = new HttpClient(new RateLimitedHttpMessageHandler(_httpClientHandler, Priority.Speculative)) { Timeout = TimeSpan.FromMilliseconds(10000), BaseAddress = new Uri(AppEnvVariables.BaseURL) };
        }
    }
}
