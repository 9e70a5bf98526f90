/*
 * Base for services that run an API call through Polly policies. Each helper takes a factory
 * delegate and builds a default policy when none is given. Most helpers also wrap a fallback
 * policy outermost before handing off to InternalHandleTaskWithPolicyAsync, which runs the
 * delegate with a Polly Context naming the caller. The fallback variants also catch whatever
 * escapes the policies, log it through HandleExceptionAfterPolicy and return GetFallbackValue, so
 * callers receive a failure response instead of an exception.
 */
using BrareVia.Core.Constants;
using BrareVia.Core.Helpers;
using BrareVia.Core.Resources;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using Polly;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BrareVia.Core.Services.Common
{
    public abstract class BaseService
    {
        /// <summary>
        /// These are the defaults passed to the timeout and retry policy builders when a caller
        /// supplies no policy.
        /// </summary>
        protected const int DEFAULT_TIMEOUT_DURATION = 15000;
        protected const int DEFAULT_RETRY_TIMES = 3;
        protected ILogger _logger;

        public BaseService(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Unlike the fallback variants, exceptions reach the caller through the returned task.
        /// Polly's WrapAsync makes its first argument the outer policy, so the timeout surrounds
        /// the retry and limits all attempts together with the waits between them.
        /// </summary>
        protected Task<TResponse> HandleTaskWithPolicyAsync<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy = null, [CallerMemberName] string callerMethod = null)
        {
            if (asyncPolicy == null)
            {
                asyncPolicy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<TResponse>(DEFAULT_TIMEOUT_DURATION), ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(DEFAULT_RETRY_TIMES));
            }
            return InternalHandleTaskWithPolicyAsync<TResponse>(task, asyncPolicy, callerMethod);
        }

        protected async Task<TResponse> HandleTaskWithPolicyAndFallbackAsync<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy = null, [CallerMemberName] string callerMethod = null) where TResponse : new()
        {
            // The fallback value is built once, before running and with no message, so a response
            // supplied by the fallback policy carries the general error message instead of the
            // exception's text.
            var fallbackPolicy = ApiPolicyHelper.GetFallbackPolicy<TResponse>(GetFallbackValue<TResponse>(), HandleExceptionAfterPolicy);
            if (asyncPolicy == null)
            {
                asyncPolicy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<TResponse>(DEFAULT_TIMEOUT_DURATION), ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(DEFAULT_RETRY_TIMES));
            }
            // Putting the fallback outermost lets it handle whatever the timeout and retry
            // policies give up on.
            asyncPolicy = Policy.WrapAsync(fallbackPolicy, asyncPolicy);
            try
            {                
                return await InternalHandleTaskWithPolicyAsync<TResponse>(task, asyncPolicy, callerMethod).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Reached only when something escapes the fallback policy. The exception is logged
                // with the caller's name and turned into a failure response carrying its message.
                var properties = new Dictionary<string, string>()
                {
                    { "CallerMethod", callerMethod ?? string.Empty }
                };
                HandleExceptionAfterPolicy(ex, properties);
                return GetFallbackValue<TResponse>(ex.Message);
            }
        }

        protected async Task<TResponse> HandleTaskWithFallbackAsync<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy = null, [CallerMemberName] string callerMethod = null) where TResponse : new()
        {
            var fallbackPolicy = ApiPolicyHelper.GetFallbackPolicy<TResponse>(GetFallbackValue<TResponse>(), HandleExceptionAfterPolicy);
            if (asyncPolicy == null)
            {
                // This default is shorter than in HandleTaskWithPolicyAndFallbackAsync: 5000 for
                // the timeout and 1 for the retry policy.
                asyncPolicy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<TResponse>(5000), ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(1));
            }
            asyncPolicy = Policy.WrapAsync(fallbackPolicy, asyncPolicy);
            try
            {                
                return await InternalHandleTaskWithPolicyAsync<TResponse>(task, asyncPolicy, callerMethod).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var properties = new Dictionary<string, string>()
                {
                    { "CallerMethod", callerMethod ?? string.Empty }
                };
                HandleExceptionAfterPolicy(ex, properties);
                return GetFallbackValue<TResponse>(ex.Message);
            }
        }

        protected async Task<TResponse> HandleTaskWithFallbackAsyncNoRepeat<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy = null, [CallerMemberName] string callerMethod = null) where TResponse : new()
        {
            var fallbackPolicy = ApiPolicyHelper.GetFallbackPolicy<TResponse>(GetFallbackValue<TResponse>(), HandleExceptionAfterPolicy);
            if (asyncPolicy == null)
            {
                // This default has no timeout policy, only a retry policy built with 5 and a
                // two-second interval.
                asyncPolicy = ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(5, TimeSpan.FromSeconds(2));
            }
            asyncPolicy = Policy.WrapAsync(fallbackPolicy, asyncPolicy);
            try
            { 
                return await InternalHandleTaskWithPolicyAsync<TResponse>(task, asyncPolicy, callerMethod).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var properties = new Dictionary<string, string>()
                {
                    { "CallerMethod", callerMethod ?? string.Empty }
                };
                HandleExceptionAfterPolicy(ex, properties);
                return GetFallbackValue<TResponse>(ex.Message);
            }
        }

        /// <summary>
        /// For a TResponse derived from BaseApiResponse, returns a new instance marked
        /// Status.Failure with errMessage, or with the general error text when errMessage is null.
        /// For any other type it returns default, which is null for reference types.
        /// </summary>
        protected TResponse GetFallbackValue<TResponse>(string errMessage = null)
        {
            Type type = typeof(TResponse);
            if (typeof(BaseApiResponse).IsAssignableFrom(type))
            {
                var result = Activator.CreateInstance(type);
                ((BaseApiResponse)result).ErrMsg = errMessage ?? MessageResources.GeneralErrorMessage;
                ((BaseApiResponse)result).Result = Status.Failure;
                return (TResponse)result;
            }

            return default(TResponse);
        }

        /// <summary>
        /// Virtual so derived services can change how failures are reported. The base version only
        /// passes the exception to the logger and does nothing when no logger was given.
        /// </summary>
        protected virtual void HandleExceptionAfterPolicy(Exception exception, IDictionary<string, string> properties = null)
        {
            _logger?.TrackError(exception, properties, "");
        }

        protected async Task<TResponse> HandleTaskWithPolicyAndFallbackAsyncAndtimeout<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy = null, [CallerMemberName] string callerMethod = null) where TResponse : new()
        {
            // Uses the helper's timeout-aware fallback policy; the default inner chain is the same
            // timeout-over-retry pair as above.
            var fallbackPolicy = ApiPolicyHelper.GetFallbackPolicyAndTimeout<TResponse>(GetFallbackValue<TResponse>(), HandleExceptionAfterPolicy);
            if (asyncPolicy == null)
            {
                asyncPolicy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<TResponse>(DEFAULT_TIMEOUT_DURATION), ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(DEFAULT_RETRY_TIMES));
            }
            asyncPolicy = Policy.WrapAsync(fallbackPolicy, asyncPolicy);
            try
            {
                return await InternalHandleTaskWithPolicyAsync<TResponse>(task, asyncPolicy, callerMethod).ConfigureAwait(false);
            }
            catch(Exception ex)
            {
                var properties = new Dictionary<string, string>()
                {
                    { "CallerMethod", callerMethod ?? string.Empty }
                };
                // A timeout that escapes the policies is returned as a failure carrying the
                // timeout message, and unlike other exceptions it is not logged.
                if(ex is Polly.Timeout.TimeoutRejectedException)
                {
                    var result = Activator.CreateInstance(typeof(TResponse));
                    ((BaseApiResponse)result).ErrMsg = MessageResources.TimeoutEnterExitMessage;
                    ((BaseApiResponse)result).Result = Status.Failure;
                    return (TResponse)result;
                }
                HandleExceptionAfterPolicy(ex, properties);
                return GetFallbackValue<TResponse>(ex.Message);
            }
        }

        /// <summary>
        /// The policy invokes the delegate anew on each attempt, so the delegate must start a fresh
        /// call every time instead of returning an already started task.
        /// </summary>
        private Task<TResponse> InternalHandleTaskWithPolicyAsync<TResponse>(Func<Task<TResponse>> task, AsyncPolicy<TResponse> asyncPolicy, string callerMethod)
        {
            // The operation key and the CallerMethod entry reach the policies through this
            // context, where policy callbacks can read them.
            var context = new Context("HandleRequest");
            if (!string.IsNullOrEmpty(callerMethod))
            {
                context.Add("CallerMethod", callerMethod);
            }
            return asyncPolicy.ExecuteAsync(async ctx => await task().ConfigureAwait(false), context);
        }
    }
}
