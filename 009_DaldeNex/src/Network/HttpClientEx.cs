/*
 * Creates an HttpClient that decompresses gzip and deflate responses, follows redirects and uses
 * the system proxy. Its timeout is infinite, so callers set their own; NetworkUploader applies the
 * configured timeout.
 */
using System.Net;
using System.Net.Http;
using System.Threading;

namespace DaldeNex.Network
{
    public static class HttpClientEx
    {
        public static HttpClient CreateClient()
        {
            var handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip,
                AllowAutoRedirect = true,
                Proxy = WebRequest.GetSystemWebProxy()
            };
            return new HttpClient(handler)
            {
                Timeout = Timeout.InfiniteTimeSpan
            };
        }
    }
}
