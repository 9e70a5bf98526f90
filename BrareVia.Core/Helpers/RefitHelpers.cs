using System;
using System.Net.Http;
using System.Threading;

namespace BrareVia.Core.Helpers
{
    public static class RefitHelpers
    {
        /// <summary>
        /// Marks a call made before anyone is signed in.
        /// </summary>
        public const string NoAuthHeader = "NoAuth: true";

        /// <summary>
        /// Refit's TransportExceptionFactory: a transport failure is thrown as it came
        /// (HttpRequestException, TaskCanceledException...), so the Polly policies retry it and
        /// give the network-error message.
        /// </summary>
        public static Exception TransportException(HttpRequestMessage request, Exception exception, CancellationToken cancellationToken) => exception;
    }
}
