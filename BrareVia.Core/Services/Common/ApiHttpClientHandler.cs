/*
 * An HttpClientHandler that rewrites each outgoing request's user and token headers from the
 * current app settings, using AuthorizationHeaderApplier, and then sends it the normal way.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BrareVia.Core.Services.Common
{
    public class ApiHttpClientHandler : HttpClientHandler, IApiHttpClientHandler
    {
        private readonly IAppSettings _appSettings;

        public ApiHttpClientHandler(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A new applier is built for every send, so it reads whichever user is current at that
            // moment, and a login or logout affects the next request.
            var authorizationHeaderApplier = new AuthorizationHeaderApplier(_appSettings);
            request = authorizationHeaderApplier.ApplyAuthorizationHeaders(request);

            return await base.SendAsync(request, cancellationToken);
        }
    }
}
