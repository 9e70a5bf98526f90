// A replacement of the unserved package Fusillade, written from its callers in BrareVia.Core:
// the request priorities the services pass, and a message handler per priority that sends the
// request on through the handler it wraps.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Fusillade
{
    public enum Priority
    {
        Background,
        UserInitiated,
        Speculative,
    }

    public class RateLimitedHttpMessageHandler : DelegatingHandler
    {
        public RateLimitedHttpMessageHandler(HttpMessageHandler handler, Priority priority) : base(handler)
        {
            Priority = priority;
        }

        public Priority Priority { get; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return base.SendAsync(request, cancellationToken);
        }
    }
}
