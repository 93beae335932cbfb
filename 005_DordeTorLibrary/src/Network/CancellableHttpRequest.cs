/*
 * Pairs an HTTP request message with the token that cancels it; the request can be replaced later,
 * but the token is set only by the constructor.
 */
using System.Net.Http;
using System.Threading;

namespace DordeTor.Library.Network
{
    public class CancellableHttpRequest
    {
        public HttpRequestMessage Request { get; set; }
        public CancellationToken CancellationToken { get; private set; }

        public CancellableHttpRequest(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            this.Request = request;
            this.CancellationToken = cancellationToken;
        }
    }
}
