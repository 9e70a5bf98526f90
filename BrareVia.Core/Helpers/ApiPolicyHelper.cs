/*
 * Builds Polly policies for API calls: two fallback policies that differ only in their timeout
 * message, a pessimistic timeout policy and a retry policy with a fixed pause. The fallback and
 * retry policies share one exception filter: web, HTTP, task-cancelled, timeout-rejected and
 * Newtonsoft JSON exceptions, plus any exception whose type name matches a list of Java networking
 * names. When a fallback fires, it passes the exception and selected Polly context values to an
 * optional callback, then writes an error message onto the fallback value if that value is a
 * BaseApiResponse. A timeout message can only appear if the timeout policy runs inside the
 * fallback policy, because a fallback sees only exceptions thrown by the code it wraps.
 */
using Newtonsoft.Json;
using Polly;
using Polly.Fallback;
using Polly.Retry;
using Polly.Timeout;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BrareVia.Core.Resources;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Helpers
{
    /// <summary>
    /// Holds no state; each call builds a new policy that captures only its own arguments.
    /// </summary>
    public static class ApiPolicyHelper
    {
        /// <summary>
        /// Retrun Fallback Policy
        /// </summary>
        /// <typeparam name="TResponse"></typeparam>
        /// <param name="fallbackValue"></param>
        /// <param name="fallbackHandler"></param>
        /// <returns></returns>
        public static AsyncFallbackPolicy<TResponse> GetFallbackPolicy<TResponse>(TResponse fallbackValue, Action<Exception, IDictionary<string, string>> fallbackHandler = null)
        {
            // Exceptions outside this filter, such as an ArgumentException whose type name has
            // none of the Java names, are not handled and reach the caller unchanged.
            return Policy<TResponse>
                .Handle<WebException>()
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<Polly.Timeout.TimeoutRejectedException>()
                .Or<JsonException>(JsonException)
                .Or<Exception>(exception => IsAndroidHttpClientException(exception))
                .FallbackAsync<TResponse>(fallbackValue: fallbackValue,
                                                         onFallbackAsync: (DelegateResult<TResponse> result, Context context) =>
                         {
                             // Only exceptions are handled here, not results, so an exception
                             // should be present; the generic exception guarantees the callback
                             // and the type checks below never receive null.
                             Exception originalException = result?.Exception ?? new Exception("API call failed.");
                             if (fallbackHandler != null)
                             {
                                 // The callback gets null instead of a dictionary when Polly
                                 // supplies no context.
                                 IDictionary<string, string> fallBackContext = null;
                                 if (context != null)
                                 {
                                     // Only three keys are copied, as strings, and a key that is
                                     // absent or holds null is left out, so the dictionary can be
                                     // empty. The three keys differ, so Add cannot throw on a
                                     // duplicate.
                                     fallBackContext = new Dictionary<string, string>();
                                     if (context.TryGetValue("CallerMethod", out object callerMethodObj) && callerMethodObj != null)
                                         fallBackContext.Add("CallerMethod", callerMethodObj.ToString());
                                     if (context.TryGetValue("RequestId", out object reqIdObj) && reqIdObj != null)
                                         fallBackContext.Add("RequestId", reqIdObj.ToString());
                                     if (context.TryGetValue("EndPoint", out object endPointObj) && endPointObj != null)
                                         fallBackContext.Add("EndPoint", endPointObj.ToString());
                                 }

                                 fallbackHandler(originalException, fallBackContext);
                             }

                             //Include Error message based on the Exception Type 
                             if (fallbackValue != null && typeof(BaseApiResponse).IsAssignableFrom(typeof(TResponse)))
                             {
                                 // Timeouts are checked first. Otherwise, a network message is
                                 // chosen for web and HTTP exceptions, for an inner WebException,
                                 // or for a type-name match.
                                 if (originalException is Polly.Timeout.TimeoutRejectedException)
                                 {
                                     ((fallbackValue as BaseApiResponse)).ErrMsg = MessageResources.TimeoutErrorMessage;
                                 }
                                 else if (originalException is WebException || originalException is HttpRequestException
                                     || (originalException.InnerException != null && originalException.InnerException is WebException)
                                     || IsAndroidHttpClientException(originalException))//For Android below 7 internal exceptions
                                 {
                                     ((fallbackValue as BaseApiResponse)).ErrMsg = MessageResources.NetworkErrorMessage;
                                 }
                             }

                             // The delegate must return a Task; the boolean carries no meaning.
                             return Task.FromResult(true);

                         });
        }

        /// <summary>
        /// Retrun Fallback Policy with timeout string
        /// </summary>
        /// <typeparam name="TResponse"></typeparam>
        /// <param name="fallbackValue"></param>
        /// <param name="fallbackHandler"></param>
        /// <returns></returns>
        public static AsyncFallbackPolicy<TResponse> GetFallbackPolicyAndTimeout<TResponse>(TResponse fallbackValue, Action<Exception, IDictionary<string, string>> fallbackHandler = null)
        {
            // Same filter, context copying and network message as GetFallbackPolicy. Only the text
            // used for a timeout differs.
            return Policy<TResponse>
                .Handle<WebException>()
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<Polly.Timeout.TimeoutRejectedException>()
                .Or<JsonException>(JsonException)
                .Or<Exception>(exception => IsAndroidHttpClientException(exception))
                .FallbackAsync<TResponse>(fallbackValue: fallbackValue,
                                                         onFallbackAsync: (DelegateResult<TResponse> result, Context context) =>
                         {
                             Exception originalException = result?.Exception ?? new Exception("API call failed.");
                             if (fallbackHandler != null)
                             {
                                 IDictionary<string, string> fallBackContext = null;
                                 if (context != null)
                                 {
                                     fallBackContext = new Dictionary<string, string>();
                                     if (context.TryGetValue("CallerMethod", out object callerMethodObj) && callerMethodObj != null)
                                         fallBackContext.Add("CallerMethod", callerMethodObj.ToString());
                                     if (context.TryGetValue("RequestId", out object reqIdObj) && reqIdObj != null)
                                         fallBackContext.Add("RequestId", reqIdObj.ToString());
                                     if (context.TryGetValue("EndPoint", out object endPointObj) && endPointObj != null)
                                         fallBackContext.Add("EndPoint", endPointObj.ToString());
                                 }

                                 fallbackHandler(originalException, fallBackContext);
                             }

                             //Include Error message based on the Exception Type 
                             if (fallbackValue != null && typeof(BaseApiResponse).IsAssignableFrom(typeof(TResponse)))
                             {
                                 // TimeoutEnterExitMessage takes the place of the
                                 // TimeoutErrorMessage used by the other fallback.
                                 if (originalException is Polly.Timeout.TimeoutRejectedException)
                                 {
                                     ((fallbackValue as BaseApiResponse)).ErrMsg = MessageResources.TimeoutEnterExitMessage;
                                 }
                                 else if (originalException is WebException || originalException is HttpRequestException
                                     || (originalException.InnerException != null && originalException.InnerException is WebException)
                                     || IsAndroidHttpClientException(originalException))//For Android below 7 internal exceptions
                                 {
                                     ((fallbackValue as BaseApiResponse)).ErrMsg = MessageResources.NetworkErrorMessage;
                                 }
                             }

                             return Task.FromResult(true);

                         });
        }

        /// <summary>
        /// Returns Timeout Policy 
        /// </summary>
        /// <typeparam name="TResponse"></typeparam>
        /// <param name="timeoutInMilliSecs"></param>
        /// <returns></returns>
        public static AsyncTimeoutPolicy<TResponse> GetTimeoutPolicy<TResponse>(int timeoutInMilliSecs)
        {
            // Under the pessimistic strategy the caller stops waiting at the limit and gets
            // TimeoutRejectedException, even if the wrapped delegate ignores cancellation; that
            // delegate may keep running unobserved. For example, 3000 gives a three-second limit.
            return Policy.TimeoutAsync<TResponse>(TimeSpan.FromMilliseconds(timeoutInMilliSecs), Polly.Timeout.TimeoutStrategy.Pessimistic);
        }

        /// <summary>
        /// Retrun Retry policy with async wait 
        /// </summary>
        /// <typeparam name="TResponse"></typeparam>
        /// <param name="maxRetryCount"></param>
        /// <param name="retryInterval"></param>
        /// <returns></returns>
        public static AsyncRetryPolicy<TResponse> GetWaitAndRetryPolicy<TResponse>(int maxRetryCount, TimeSpan? retryInterval = null)
        {
            return Policy<TResponse>
                .Handle<WebException>()
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<Polly.Timeout.TimeoutRejectedException>()
                .Or<JsonException>(JsonException)
                .Or<Exception>(exception => IsAndroidHttpClientException(exception))
                .RetryAsync(maxRetryCount, onRetryAsync: async (result, retry) =>
                {
                    // Polly awaits this hook before each retry, so the pause comes between
                    // attempts. For example, with maxRetryCount 2 and no interval there are at
                    // most three calls and 1000 ms of waiting in total. If the last attempt fails,
                    // its exception propagates to any outer policy.
                    await Task.Delay(retryInterval ?? TimeSpan.FromMilliseconds(500));
                });
        }

        /// <summary>
        /// Filter for the Newtonsoft JsonException clause; it accepts every instance, so any
        /// JsonException is handled.
        /// </summary>
        private static bool JsonException(JsonException ex)
        {
            var fullName = ex.GetType().FullName.ToLower();
            return true;
        }

        private static bool IsAndroidHttpClientException(Exception exception)
        {
            var fullName = exception.GetType().FullName.ToLower();
            // The type's full name is lowercased and tested by substring. A type named
            // Java.Net.SocketException becomes java.net.socketexception and matches. Any name
            // containing java.lang.exception also matches.
            if (fullName.Contains("javax.net.ssl.sslexception")
                    || fullName.Contains("java.net.socketexception")
                    || fullName.Contains("java.net.unknownhostexception")
                    || fullName.Contains("java.io.ioexception")
                    || fullName.Contains("java.lang.exception")
                    )
            {
                return true;
            }
            return false;
        }

    }
}
