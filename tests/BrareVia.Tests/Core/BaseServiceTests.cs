/*
 * Tests BaseService's retry, timeout and fallback wrappers through a subclass that exposes them,
 * and also makes one real service call to a closed port. The wrappers turn each kind of failure
 * into a Failure response with a MessageResources text and log the exception, which the tests
 * observe through a logger that only collects exceptions. Persistence is an in-memory
 * IPersistenceService that the backend tests also use. The class joins the BackendSettings
 * collection because it temporarily rewrites BRAREVIA_BASE_URL, which those tests depend on.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using BrareVia.Core;
using BrareVia.Core.Helpers;
using BrareVia.Core.Resources;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Vehicle;
using MonkeyCache;
using Polly;
using Xunit;

namespace BrareVia.Tests.Core
{
    [Collection("BackendSettings")]
    public class BaseServiceTests
    {
        /// <summary>
        /// Opens BaseService's protected wrappers to the tests.
        /// </summary>
        class Probe : BaseService
        {
            public Probe(ILogger logger) : base(logger) { }

            /// <summary>
            /// Passing a null policy leaves the choice to BaseService. The retry test relies on
            /// this.
            /// </summary>
            public Task<BaseApiResponse> WithFallback(Func<Task<BaseApiResponse>> task, AsyncPolicy<BaseApiResponse> policy = null) => HandleTaskWithPolicyAndFallbackAsync(task, policy);

            /// <summary>
            /// The asserts expect this wrapper's timeout to map to TimeoutEnterExitMessage instead
            /// of TimeoutErrorMessage.
            /// </summary>
            public Task<BaseApiResponse> EnterExit(Func<Task<BaseApiResponse>> task, AsyncPolicy<BaseApiResponse> policy) => HandleTaskWithPolicyAndFallbackAsyncAndtimeout(task, policy);
        }

        class Logger : ILogger
        {
            public readonly List<Exception> Errors = new List<Exception>();
            public void TrackError(Exception exception, IDictionary<string, string> properties = null, string UUID = "") => Errors.Add(exception);
            public void TrackError(Exception exception, string sourceClass, string method, string UUID = "") => Errors.Add(exception);
        }

        /// <summary>
        /// Policy.WrapAsync makes its first policy the outermost, so the timeout bounds the whole
        /// retry sequence. Two retries 10 ms apart keep the failing cases short.
        /// </summary>
        static AsyncPolicy<BaseApiResponse> ShortPolicy() => Policy.WrapAsync(
            ApiPolicyHelper.GetTimeoutPolicy<BaseApiResponse>(300),
            ApiPolicyHelper.GetWaitAndRetryPolicy<BaseApiResponse>(2, TimeSpan.FromMilliseconds(10)));

        [Fact]
        public async Task TransientFailuresAreRetried()
        {
            int calls = 0;
            // The lambda throws on calls 1 and 2 and succeeds on call 3, so the default policy
            // must retry at least twice. Success stops the retries, leaving calls at 3.
            var result = await new Probe(null).WithFallback(() => ++calls < 3
                ? throw new HttpRequestException("down")
                : Task.FromResult(new BaseApiResponse { Result = Status.Success }));

            Assert.Equal(Status.Success, result.Result);
            Assert.Equal(3, calls);
        }

        [Fact]
        public async Task FailuresFallBackToTheFailureResponseWithItsText()
        {
            var logger = new Logger();
            var probe = new Probe(logger);
            // Hang takes 5 s, far longer than the policy's timeout, so both timeout cases must end
            // through the policy rather than the task.
            Task<BaseApiResponse> Hang() => Task.Delay(5000).ContinueWith(_ => new BaseApiResponse());

            var network = await probe.WithFallback(() => throw new HttpRequestException("down"), ShortPolicy());
            var timeout = await probe.WithFallback(Hang, ShortPolicy());
            var enterExit = await probe.EnterExit(Hang, ShortPolicy());
            // An exception that is not a network error keeps its own message as ErrMsg.
            var unexpected = await probe.WithFallback(() => throw new InvalidOperationException("bug"), ShortPolicy());

            Assert.Equal((Status.Failure, MessageResources.NetworkErrorMessage), (network.Result, network.ErrMsg));
            Assert.Equal((Status.Failure, MessageResources.TimeoutErrorMessage), (timeout.Result, timeout.ErrMsg));
            Assert.Equal((Status.Failure, MessageResources.TimeoutEnterExitMessage), (enterExit.Result, enterExit.ErrMsg));
            Assert.Equal((Status.Failure, "bug"), (unexpected.Result, unexpected.ErrMsg));
            // Pins the start of the network message so the resource text itself is checked, not
            // just compared with itself.
            Assert.StartsWith("A connectivity error", MessageResources.NetworkErrorMessage);
            // The four failing calls give four logged errors in total.
            Assert.Equal(4, logger.Errors.Count);
        }

        internal class Persistence : IPersistenceService
        {
            readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            /// <summary>
            /// Missing keys return the caller's default. A stored value of another type makes the
            /// cast throw InvalidCastException.
            /// </summary>
            T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var v) ? (T)v : defaultValue;
            public bool GetBoolValueForKey(string key, bool defaultValue = false) => Get(key, defaultValue);
            public void SetBoolValueForKey(bool value, string key) => _values[key] = value;
            public int GetIntValueForKey(string key, int defaultValue = 0) => Get(key, defaultValue);
            public void SetIntValueForKey(int value, string key) => _values[key] = value;
            public long GetLongValueForKey(string key, long defaultValue = 0L) => Get(key, defaultValue);
            public void SetLongValueForKey(long value, string key) => _values[key] = value;
            public DateTime GetDateValueForKey(string key) => Get(key, default(DateTime));
            public void SetDateValueForKey(DateTime value, string key) => _values[key] = value;
            public double GetDoubleValueForKey(string key, double defaultValue = 0.0) => Get(key, defaultValue);
            public void SetDoubleValueForKey(double value, string key) => _values[key] = value;
            public string GetStringValueForKey(string key, string defaultValue = "") => Get(key, defaultValue);
            public void SetStringValueForKey(string value, string key) => _values[key] = value;
            public T GetValueForKey<T>(string key) where T : class, new() => Get<T>(key, null);
            public void SetValueForKey<T>(T value, string key) where T : class, new() => _values[key] = value;
            public List<T> GetListValueForKey<T>(string key) where T : class, new() => Get<List<T>>(key, null);
            public void SetListValueForKey<T>(List<T> values, string key) where T : class, new() => _values[key] = values;
            public bool HasKey(string key) => _values.ContainsKey(key);
        }

        [Fact]
        public async Task UnreachableBackendGivesTheNetworkErrorAfterRetries()
        {
            // Port 0 makes the OS choose a free port. Stopping the listener leaves that port
            // closed, so the request cannot connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The current backend URL is saved and restored in finally, so the BackendSettings
            // tests still reach their server afterwards.
            var backend = Environment.GetEnvironmentVariable("BRAREVIA_BASE_URL");
            Environment.SetEnvironmentVariable("BRAREVIA_BASE_URL", $"http://127.0.0.1:{closedPort}");
            try
            {
                var settings = new AppSettings(new Persistence());
                var apiManager = new ApiManager<IVehicleApi>(settings, new ApiHttpClientHandler(settings));
                // The logger is null, so this call also shows the network failure comes back as a
                // response without one.
                var service = new VehicleService(apiManager, new RuntimeEnvironment(), new Barrel(), null);

                // Wall-clock time shows the waits between retries really happened before the
                // fallback answered.
                var started = DateTime.Now;
                var result = await service.GetVehiclesAsync();

                Assert.Equal((Status.Failure, MessageResources.NetworkErrorMessage), (result.Result, result.ErrMsg));
                Assert.True(DateTime.Now - started >= TimeSpan.FromSeconds(1.5)); // 3 retries, 500 ms apart
            }
            finally
            {
                Environment.SetEnvironmentVariable("BRAREVIA_BASE_URL", backend);
            }
        }
    }
}
