// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// Run alone: dotnet run --project stubs/BrareViaApi [port]   (or BRAREVIA_API_PORT; 0 = a free port)
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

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

    static class Endpoints
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/data/countries", () => Results.Text("{\"result\":\"Success\"}", "application/json"));
        }
    }
}
