/*
 * Downloads a URI to a file path and returns the HTTP status code. It takes a size cap in bytes,
 * optional headers, a progress callback and an overwrite flag that defaults to false. Interceptors
 * registered here act on CancellableHttpRequest and HttpResponseMessage pairs.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Network.RequestHandlers;

namespace DordeTor.Library.Network
{
    public interface INetworkDownloader
    {
        Task<HttpStatusCode> DownloadToFile(string uri, string filePath, CancellationToken cancellationToken, int maxSizeBytes,
            System.Collections.Generic.IDictionary<string, string> headers = null, System.Action<double> onProgress = null, bool overwrite = false);
        void RegisterRequestInterceptor(IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> requestInterceptor);
    }

  
}
