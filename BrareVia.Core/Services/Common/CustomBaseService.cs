/*
 * Runs async service calls under Polly policies and turns failures into a fallback value instead
 * of an exception. A fallback policy built from GetFallbackValue and HandleExceptionAfterPolicy
 * wraps either the caller's policy or a default timeout around a wait-and-retry policy. The task
 * runs with a Polly Context that carries the calling method's name. Exceptions that still escape
 * the policies are logged and replaced by a fallback as well. For BaseApiResponse types the
 * fallback is a failure instance with a message; for other types it is default(TResponse).
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Polly;
using Polly.Fallback;
using Polly.Wrap;
using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Common
{
    public abstract class CustomBaseService
    {
        protected ILogger _logger;
        /// <summary>
        /// In milliseconds, so the default timeout is 15 seconds.
        /// </summary>
        protected const int DEFAULT_TIMEOUT_DURATION = 15000;
        protected const int DEFAULT_RETRY_TIMES = 3;

        public CustomBaseService(ILogger logger)
        {
            _logger = logger;
        }

        protected async Task<TResponse> HandleTaskWithPolicyAndFallbackAsync<TResponse>(Func<Task<TResponse>> task,
                                                                      AsyncPolicy<TResponse> asyncPolicy = null,
                                                                      [CallerMemberName] string callerMethod = null) where TResponse : new()
        {
            // The fallback value is computed once here with no message, so it carries the general
            // error text.
            var fallBackPolicy =
                ApiPolicyHelper.GetFallbackPolicy(GetFallbackValue<TResponse>(), HandleExceptionAfterPolicy);

            // Create default policy
            if (asyncPolicy == null)
            {
                // WrapAsync makes its first argument the outer policy, so this timeout applies
                // around the whole retry policy.
                asyncPolicy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<TResponse>(DEFAULT_TIMEOUT_DURATION),
                                               ApiPolicyHelper.GetWaitAndRetryPolicy<TResponse>(DEFAULT_RETRY_TIMES, TimeSpan.FromSeconds(5)));
            }

            // The fallback is outermost, so it handles whatever the timeout and retry policies
            // finally yield.
            var wrapPolicy = Policy.WrapAsync(fallBackPolicy, asyncPolicy);
            try
            {
                return await InternalHandleTaskWithPolicyAsync(task, wrapPolicy, callerMethod).ConfigureAwait(false);
            }
            catch (Exception error)
            {
                IDictionary<string, string> properties = new Dictionary<string, string>
                {
                    {"CallerMethod", callerMethod ?? string.Empty}
                };

                HandleExceptionAfterPolicy(error, properties);
                // Here the exception's message, not the general error text, becomes ErrMsg when
                // TResponse is a BaseApiResponse.
                return GetFallbackValue<TResponse>(error.Message);
            }
        }

        /// <summary>
        /// Activator.CreateInstance needs a parameterless constructor; this method has no new()
        /// constraint itself, but its caller above does.
        /// </summary>
        protected TResponse GetFallbackValue<TResponse>(string errMessage = null)
        {
            if (typeof(BaseApiResponse).IsAssignableFrom(typeof(TResponse)))
            {
                var responseInstance = Activator.CreateInstance(typeof(TResponse)) as BaseApiResponse;
                // A null message falls back to the shared general error message resource.
                responseInstance.ErrMsg = errMessage ?? Resources.MessageResources.GeneralErrorMessage;
                responseInstance.Result = Status.Failure;
                return (TResponse)(object)responseInstance;
            }
            return default(TResponse);
        }

        protected virtual void HandleExceptionAfterPolicy(Exception exception, IDictionary<string, string> properties = null)
        {
            // With no logger, the error is silently dropped.
            _logger?.TrackError(exception, properties, "");
        }

        Task<TResponse> InternalHandleTaskWithPolicyAsync<TResponse>(Func<Task<TResponse>> task,
                                                                     AsyncPolicy<TResponse> asyncPolicy,
                                                                     string callerMethod)
        {
            // Each execution gets a fresh context, so the caller name never leaks between calls.
            var context = new Context("HandleRequest", new Dictionary<string, object>());

            if (!string.IsNullOrEmpty(callerMethod))
            {
                context.Add("CallerMethod", callerMethod);
            }

            return asyncPolicy.ExecuteAsync(async (ctx) =>
            {
                return await task().ConfigureAwait(false);
            }, context);
        }
    }
}
