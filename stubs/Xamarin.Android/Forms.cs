// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android), written from what
// the app needs of it: Forms.Init hands Xamarin.Forms (the served package, used as it is) its
// platform services and system resources, and registers the renderers and effects the app's
// assemblies export (Platform.cs). The main thread is the caller's: code sent to it runs at once,
// inline; timers run on the thread pool.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        /// <summary>Sets Forms going on Android and registers every [ExportRenderer] and [ExportEffect] of
        /// the app's assemblies (the caller's, the activity's and those they reference: all loaded, as
        /// on Android) with Forms' Registrar.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            LoadWithReferences(new HashSet<string>(), Assembly.GetCallingAssembly(), activity?.GetType().Assembly);
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }

        static void LoadWithReferences(HashSet<string> seen, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies.Where(a => a != null && seen.Add(a.GetName().Name)))
                foreach (var name in assembly.GetReferencedAssemblies().Where(n => !seen.Contains(n.Name) && !IsFramework(n.Name)))
                    LoadWithReferences(seen, Assembly.Load(name));
        }

        static bool IsFramework(string name)
            => name.StartsWith("System") || name.StartsWith("Microsoft.") || name == "mscorlib" || name == "netstandard";

        sealed class ResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }

    sealed class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();
        readonly Context context;

        internal AndroidPlatformServices(Context context) { this.context = context; }

        public bool IsInvokeRequired => false;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new TimerTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        /// <summary>Android's text sizes, in sp.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            => await http.GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on the stand-in.");

        public void OpenUriAction(Uri uri)
            => context.StartActivity(new Intent("android.intent.action.VIEW", global::Android.Net.Uri.Parse(uri.ToString())).AddFlags(ActivityFlags.NewTask));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                if (!callback())
                    timer.Dispose();
            }, null, interval, interval);
        }

        public void QuitApplication() { }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        /// <summary>Signals about 60 times a second while enabled.</summary>
        sealed class TimerTicker : Ticker
        {
            Timer timer;

            protected override void EnableTimer() => timer = new Timer(_ => SendSignals(), null, 0, 16);

            protected override void DisableTimer() => timer?.Dispose();
        }
    }
}
