using System.Net;
using System.Net.Http;
using System.Threading;

namespace DordeTor.Library.Network {
  public static class HttpClientEx {
    /// <summary>
    /// Creates a client that decompresses gzip and deflate by default, follows redirects and uses
    /// the system proxy.
    /// </summary>
    public static HttpClient CreateClient(DecompressionMethods decompressionMethods = DecompressionMethods.Deflate | DecompressionMethods.GZip) {
      // HttpWebRequest defaults to no decompression, which is almost never what a web client wants.
      var client = new HttpClient(new HttpClientHandler {
        AutomaticDecompression = decompressionMethods,
        AllowAutoRedirect = true,
        Proxy = WebRequest.GetSystemWebProxy(),
      });

      // Reuse the default system configurations of the httpclient.  The default options is optimized for ".net core".  We should use the
      // default .net framework system timeouts and the std http pipeline
      client.Timeout = Timeout.InfiniteTimeSpan;
      return client;
    }
  }
}
