// The host stand-in (stubs/AndroidHost): plays Android and the car's head unit for the app. It
// starts the backend stand-in in-process on 127.0.0.1, starts the app on the phone (Phone.cs), binds
// the car app (CarHead.cs) and then reads commands from stdin, one a line, until quit or the end of
// the input, showing the car's screen after each. The app's own console output (Android's log) goes
// to stderr, the car's screen to stdout.
//   dotnet run --project stubs/AndroidHost [-- --sign-in <email> <password>]
using System;
using System.Threading.Tasks;
using BrareVia.Core;
using BrareViaApi;

namespace AndroidHost
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            var screen = Console.Out;
            Console.SetOut(Console.Error);
            if (args.Length != 0 && (args.Length != 3 || args[0] != "--sign-in"))
            {
                screen.WriteLine("usage: AndroidHost [--sign-in <email> <password>]");
                return 2;
            }

            await using var backend = await BackendServer.StartAsync();
            var phone = Phone.Start(backend);
            screen.WriteLine($"Backend stand-in on {backend.BaseUrl}. The phone is at {Phone.StartLatitude}, {Phone.StartLongitude} with the location permission; the app is started.");
            if (args.Length == 3)
            {
                var login = await phone.SignInAsync(args[1], args[2]);
                screen.WriteLine(login.Result == Status.Success ? $"Signed in on the phone as {args[1]}." : $"Sign-in refused: {login.ErrMsg}");
            }

            using var car = CarHead.Bind(backend.BeaconUuid, screen, phone);
            screen.WriteLine("The car's screen (Android Auto) shows the app. " + CarHead.Help);
            car.Show();
            car.Watch();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (Console.IsInputRedirected)
                    screen.WriteLine("> " + line);
                var error = car.Do(line);
                if (error != null)
                    screen.WriteLine(error);
            }
            return 0;
        }
    }
}
