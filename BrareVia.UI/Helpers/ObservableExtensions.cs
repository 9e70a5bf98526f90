using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ReactiveUI;

namespace BrareVia.UI.Helpers
{
    public static class ObservableExtensions
    {
        /// <summary>
        /// Runs the asynchronous handler for each value, one value after the other.
        /// </summary>
        public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<T, Task> onNext)
            => source.Select(value => Observable.FromAsync(() => onNext(value))).Concat().Subscribe();

        /// <summary>
        /// Like SubscribeAsync, with the handler on the main thread.
        /// </summary>
        public static IDisposable SubOnMainThreadAsync<T>(this IObservable<T> source, Func<T, Task> onNext)
            => source.ObserveOn(RxApp.MainThreadScheduler).SubscribeAsync(onNext);
    }
}
