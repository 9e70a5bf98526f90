// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// Starts the endpoints of Program.cs on 127.0.0.1, in-process (tests, the host) or by `dotnet run`.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace BrareViaApi
{
    public sealed class BackendServer : IAsyncDisposable
    {
        readonly WebApplication _app;

        BackendServer(WebApplication app, string baseUrl, string beaconUuid)
        {
            _app = app;
            BaseUrl = baseUrl;
            BeaconUuid = beaconUuid;
        }

        /// <summary>"http://127.0.0.1:port", for BRAREVIA_BASE_URL.</summary>
        public string BaseUrl { get; }

        /// <summary>The same server, for GOOGLE_MAPS_BASE_URL.</summary>
        public string GoogleMapsBaseUrl => BaseUrl;

        /// <summary>The same server (its PromisePay stand-in), for PROMISEPAY_BASE_URL.</summary>
        public string PromisePayBaseUrl => BaseUrl;

        /// <summary>The seeded beacons' UUID (backend-data.json).</summary>
        public string BeaconUuid { get; }

        /// <summary>Binds 127.0.0.1 at the port given (0: a free one) and serves until disposed.</summary>
        public static async Task<BackendServer> StartAsync(int port = 0)
        {
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.Services.AddSingleton<IHostLifetime, PlainLifetime>();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();
            var state = BackendState.Load();
            Endpoints.Map(app, state);
            await app.StartAsync();
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return new BackendServer(app, address.TrimEnd('/'), state.BeaconUuid);
        }

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }

        // No console signal handling: the program that starts the server keeps its own Ctrl+C.
        sealed class PlainLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(System.Threading.CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(System.Threading.CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }
}
