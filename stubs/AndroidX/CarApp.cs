// Stand-in for the AndroidX car app library (androidx.car.app), written from the app's calls, with
// the car's host behind it. A screen manager keeps the app's stack of screens and drives each
// screen's lifecycle as it is pushed (create, start), covered (stop), uncovered (start) and popped
// (stop, destroy). The host shows the top screen's template: Changed tells it when the stack
// changes or a screen asks to be drawn again (Invalidate). A toast and a car app started from the
// app are kept on the car context for the host to show. When the session ends, every screen is
// destroyed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using AndroidX.Car.App.Model;
using AndroidX.Lifecycle;
using LifecycleEvent = AndroidX.Lifecycle.Lifecycle.Event;

namespace AndroidX.Car.App
{
    public abstract class Screen : Java.Lang.Object
    {
        readonly LifecycleRegistry lifecycle = new LifecycleRegistry();

        protected Screen(CarContext carContext)
        {
            CarContext = carContext;
        }

        public CarContext CarContext { get; }
        public AndroidX.Lifecycle.Lifecycle Lifecycle => lifecycle;
        public string Marker { get; set; }

        public abstract ITemplate OnGetTemplate();

        /// <summary>Asks the host to get the template again.</summary>
        public void Invalidate() => CarContext.ScreenManager.OnInvalidated(this);

        internal void Move(Type eventAttribute) => lifecycle.HandleLifecycleEvent(eventAttribute);
    }

    /// <summary>The app's context in the car; it holds the screen manager.</summary>
    public class CarContext : Context
    {
        public const string ScreenService = "screen";

        readonly List<Intent> carApps = new List<Intent>();
        readonly List<CarToast> toasts = new List<CarToast>();

        public CarContext()
        {
            ScreenManager = new ScreenManager();
        }

        internal ScreenManager ScreenManager { get; }

        /// <summary>The one car service the app asks for: the screen manager.</summary>
        public Java.Lang.Object GetCarService(string name) => ScreenManager;

        /// <summary>Starts a car app (a navigation app with its intent): the host opens it.</summary>
        public void StartCarApp(Intent intent)
        {
            lock (carApps)
                carApps.Add(intent);
        }

        public IReadOnlyList<Intent> StartedCarApps { get { lock (carApps) return carApps.ToArray(); } }

        public IReadOnlyList<CarToast> Toasts { get { lock (toasts) return toasts.ToArray(); } }

        internal void Show(CarToast toast)
        {
            lock (toasts)
                toasts.Add(toast);
        }
    }

    public class ScreenManager : Java.Lang.Object
    {
        readonly List<Screen> stack = new List<Screen>();

        internal ScreenManager() { }

        /// <summary>Raised when the stack changes or a screen on it asks to be drawn again.</summary>
        public event EventHandler Changed;

        public Screen Top { get { lock (stack) return stack.LastOrDefault(); } }
        public int StackSize { get { lock (stack) return stack.Count; } }

        public void Push(Screen screen)
        {
            Screen covered;
            lock (stack)
            {
                covered = stack.LastOrDefault();
                stack.Remove(screen);
                stack.Add(screen);
            }
            covered?.Move(typeof(LifecycleEvent.OnStopAttribute));
            if (screen.Lifecycle.CurrentState < AndroidX.Lifecycle.Lifecycle.State.Created)
                screen.Move(typeof(LifecycleEvent.OnCreateAttribute));
            screen.Move(typeof(LifecycleEvent.OnStartAttribute));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Pops the top screen, unless it is the root.</summary>
        public void Pop()
        {
            lock (stack)
                if (stack.Count < 2)
                    return;
            PopWhile(top => false, 1);
        }

        /// <summary>Pops screens until the one with the marker is on top (to the root if none has it).</summary>
        public void PopTo(string marker) => PopWhile(top => top.Marker == marker, int.MaxValue);

        void PopWhile(Func<Screen, bool> stop, int most)
        {
            var popped = new List<Screen>();
            Screen uncovered;
            lock (stack)
            {
                while (stack.Count > 1 && popped.Count < most && !stop(stack[stack.Count - 1]))
                {
                    popped.Add(stack[stack.Count - 1]);
                    stack.RemoveAt(stack.Count - 1);
                }
                uncovered = stack.LastOrDefault();
            }
            if (popped.Count == 0)
                return;
            foreach (var screen in popped)
            {
                if (screen == popped[0])
                    screen.Move(typeof(LifecycleEvent.OnStopAttribute));
                screen.Move(typeof(LifecycleEvent.OnDestroyAttribute));
            }
            uncovered?.Move(typeof(LifecycleEvent.OnStartAttribute));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stops the top screen and destroys every screen (the session ended).</summary>
        internal void DestroyAll()
        {
            List<Screen> screens;
            lock (stack)
            {
                screens = Enumerable.Reverse(stack).ToList();
                stack.Clear();
            }
            foreach (var screen in screens)
            {
                if (screen == screens[0])
                    screen.Move(typeof(LifecycleEvent.OnStopAttribute));
                screen.Move(typeof(LifecycleEvent.OnDestroyAttribute));
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void OnInvalidated(Screen screen) => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class CarToast : Java.Lang.Object
    {
        public const int LengthShort = 0;
        public const int LengthLong = 1;

        readonly CarContext carContext;

        CarToast(CarContext carContext, string text, int duration)
        {
            this.carContext = carContext;
            Text = text;
            Duration = duration;
        }

        public string Text { get; }
        public int Duration { get; }

        public static CarToast MakeText(CarContext carContext, string text, int duration) => new CarToast(carContext, text, duration);

        public void Show() => carContext.Show(this);
    }
}
