/*
 * Downloads a URL to a file over HTTP and reports the status code, alongside a small helper that
 * classifies status codes as retryable. Two lazily built HttpClients differ only in whether they
 * decompress gzip and deflate. Each request runs through the registered interceptors in a chain
 * whose last link sends it on the client chosen by the Accept-Encoding header. The body is
 * streamed into a temporary .partial file, optionally gunzipped and size-checked, then moved to
 * the target path. A cancellation not caused by the caller's token becomes a timeout failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Network
{
    public class NetworkDownloader : INetworkDownloader
    {
        /// <summary>
        /// Extension of the temporary file the body is written to before it is moved into place.
        /// </summary>
        public const string Partial = ".partial";
        
        /// <summary>
        /// Interceptors are placed in every download's chain ahead of the final send; the list is
        /// read per request, so later registrations apply to later downloads.
        /// </summary>
        private readonly List<IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>> requestInterceptors =
            new List<IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>>();
        /// <summary>
        /// Built on first use; the factories capture the constructor's credential manager and
        /// authenticator.
        /// </summary>
        private readonly Lazy<HttpClient> httpClient;
        private readonly Lazy<HttpClient> httpClientNoDecompression;

        public NetworkDownloader(ICredentialManager credentialManager, IAuthenticator authenticator)
        {
            httpClient = new Lazy<HttpClient>(() =>
            {
                var client = HttpClientEx.CreateClient(credentialManager, authenticator,
                    DecompressionMethods.GZip | DecompressionMethods.Deflate);
                return ConfigureHttpClient(client);
            });

            httpClientNoDecompression = new Lazy<HttpClient>(() =>
            {
                var client = HttpClientEx.CreateClient(credentialManager, authenticator, DecompressionMethods.None);
                return ConfigureHttpClient(client);
            });

            makeNetworkRequest = MakeInterceptor(httpClient);
            makeNetworkRequestNoDecompression = MakeInterceptor(httpClientNoDecompression);
        }

        /// <summary>
        /// Keeps connections open for reuse and applies the shared timeout. A timeout surfaces as a
        /// TaskCanceledException whose token is not the caller's, which DownloadToFile turns into a
        /// NetworkFailureException.
        /// </summary>
        private static HttpClient ConfigureHttpClient(HttpClient client)
        {
            client.DefaultRequestHeaders.ConnectionClose = false;
            client.Timeout = GlobalApiClientSettings.Shared.HttpTimeout;
            return client;
        }

        /// <summary>
        /// Final link of a chain: it sends on the lazily created client and completes once headers
        /// arrive, so the body is later read as a stream instead of being buffered whole.
        /// </summary>
        private static IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> MakeInterceptor(Lazy<HttpClient> client) =>
            new RequestInterceptorRequestAction<CancellableHttpRequest, HttpResponseMessage>(async x =>
                await client.Value.SendAsync(x.Request, HttpCompletionOption.ResponseHeadersRead, x.CancellationToken));

        private readonly IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> makeNetworkRequest;
        private readonly IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> makeNetworkRequestNoDecompression;

        #region INetworkDownloader

        public void RegisterRequestInterceptor(IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> requestInterceptor)
        {
            requestInterceptors.Add(requestInterceptor);
        }

        /// <summary>
        /// Returns the response status. NotFound and Forbidden come back without writing a file,
        /// and other non-success codes throw from EnsureSuccessStatusCode. A maxSizeBytes of 0
        /// disables the size limit.
        /// </summary>
        public async Task<HttpStatusCode> DownloadToFile(
            string uri,
            string filePath,
            CancellationToken cancellationToken,
            int maxSizeBytes,
            IDictionary<string, string> headers = null,
            Action<double> onProgress = null,
            bool overwrite = false
        )
        {
            Logger.LogVerbose("Started download for: {0}", uri);
            // The body goes to a fresh temporary name first, so filePath is only touched after the
            // whole body has been copied.
            var file = new FileInfo(FileManager.GenerateTempFileName(Partial));
            var statusCode = HttpStatusCode.OK;
            headers ??= new Dictionary<string, string>();

            try
            {
                var stopwatch = new Stopwatch();

                stopwatch.Start();

                long totalBytesRead = 0;
                var downloadSuccessful = false;
                var responseMessage = "";
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri);

                foreach (var header in headers)
                {
                    requestMessage.Headers.Add(header.Key, header.Value);
                }

                var apiSettings = GlobalApiClientSettings.Shared;

                // Adds the shared auth header only when the caller supplied no Authorization
                // header and the settings say this URI needs one; a handler with a null value adds
                // nothing.
                if (requestMessage.Headers.Authorization == null &&
                    apiSettings.ShouldAuthenticateRequestWithUri(requestMessage.RequestUri))
                {
                    var credentials = apiSettings.CredentialManager.GetCredentials();
                    var authHeaderHandler = apiSettings.AuthHeaderHandler(credentials.Type);
                    if (authHeaderHandler.Value != null)
                    {
                        requestMessage.Headers.Add(authHeaderHandler.Name, authHeaderHandler.Value);
                    }
                }

                InterceptorChain<CancellableHttpRequest, HttpResponseMessage> chain;
                // Exactly one Accept-Encoding value of identity selects the non-decompressing
                // client. For example, Accept-Encoding identity gets no decompression, while gzip
                // or no header at all goes to the GZip/Deflate client.
                if (requestMessage.Headers.AcceptEncoding.Count == 1 && requestMessage.Headers.AcceptEncoding.Single().Value == "identity")
                {
                    chain = new InterceptorChain<CancellableHttpRequest, HttpResponseMessage>(requestInterceptors, makeNetworkRequestNoDecompression);
                }
                else
                {
                    chain = new InterceptorChain<CancellableHttpRequest, HttpResponseMessage>(requestInterceptors, makeNetworkRequest);
                }

                using (var response = await chain.Start(new CancellableHttpRequest(requestMessage, cancellationToken)))
                {
                    responseMessage = response.ReasonPhrase;
                    statusCode = response.StatusCode;
                    if (response.StatusCode != HttpStatusCode.NotFound &&
                        response.StatusCode != HttpStatusCode.Forbidden)
                    {
                        response.EnsureSuccessStatusCode();
                        using (var responseStream = await response.Content.ReadAsStreamAsync())
                        {
                            // Gunzips only when the URL path ends in .gz and the target does not.
                            // For example, data.json.gz saved as data.json is decompressed, but
                            // saved as data.json.gz it is kept as is.
                            var shouldUnzip = Path.GetExtension(requestMessage.RequestUri.LocalPath) == ".gz"
                                && Path.GetExtension(filePath) != ".gz";
                            // leaveOpen is true, so disposing the gzip wrapper leaves the response
                            // stream to its own using block.
                            using (var gzipStream = shouldUnzip ? new GZipStream(responseStream, CompressionMode.Decompress, true) : null)
                            {
                                var sourceStream = (Stream) gzipStream ?? responseStream;
                                var contentLength = response.Content.Headers.ContentLength;
                                // Checks the advertised Content-Length before any byte is written,
                                // and a response without that header is not limited. With a limit
                                // of 1000, a length of 1500 throws and a length of 1000 passes.
                                if (contentLength is { } length && maxSizeBytes != 0 && length > maxSizeBytes)
                                {
                                    Logger.LogWarning($"{uri} too large: {contentLength}, download terminated");
                                    throw new FileDownloadSizeExceededException(uri, maxSizeBytes, contentLength.Value);
                                }

                                using (var fileStream = System.IO.File.Open(file.FullName, FileMode.Create, FileAccess.Write,
                                    FileShare.Read | FileShare.Delete))
                                {
                                    if (contentLength != null && onProgress != null)
                                    {
                                        // Progress is bytes copied divided by Content-Length; for
                                        // example, 32768 of 65536 reports 0.5. The buffer is 64 KB
                                        // on both paths.
                                        await sourceStream.CopyToWithProgressAsync(fileStream,
                                            65536, cancellationToken,
                                            bytes => onProgress((double) bytes / (long) contentLength));
                                    }
                                    else
                                    {
                                        await sourceStream.CopyToAsync(fileStream, 65536,
                                            cancellationToken);
                                    }
                                }
                                
                                // need this to make sure the full path has no `~` and such
                                file.Refresh();
                                // The size logged is the file on disk, so it is measured after any
                                // decompression.
                                totalBytesRead = file.Length;
                                Logger.LogVerbose($"Moving partial to final: {file.FullName} => {filePath}");

                                var directory = Path.GetDirectoryName(filePath);
                                Directory.CreateDirectory(directory);

                                IoHelpers.SafeMoveOrDelete(file.FullName, filePath, overwrite);
                            }
                        }
                        downloadSuccessful = true;
                    }
                }

                stopwatch.Stop();

                // Clamped to 1 ms so the rate division below never divides by zero.
                var totalMilliseconds = stopwatch.ElapsedMilliseconds == 0 ? 1 : stopwatch.ElapsedMilliseconds;

                if (downloadSuccessful)
                {
                    // The rate is bytes per millisecond times 1.024. For example, 2,048,000 bytes
                    // in 1000 ms gives 2048 × 1.024 = 2097.15.
                    Logger.LogPerf(
                        "Download completed for {0} ({1} bytes) in {2}ms ({3}kb/s)",
                        uri,
                        totalBytesRead,
                        totalMilliseconds,
                        Math.Round((totalBytesRead / (double) totalMilliseconds) * 1.024, 2)
                    );
                }
                else
                {
                    // Reached for NotFound and Forbidden, which return their status instead of
                    // throwing.
                    Logger.LogPerf(
                        "Download failed ({0}) for {1} (in {2}ms)",
                        responseMessage,
                        uri,
                        totalMilliseconds
                    );
                }
            }
            catch (TaskCanceledException e)
            {
                // Only cancellation from the caller's token deletes the temporary file and
                // rethrows the original exception with its stack trace intact. Any other
                // TaskCanceledException, such as an HttpClient timeout, becomes a
                // NetworkFailureException.
                if (e.CancellationToken == cancellationToken)
                {
                    IoHelpers.SafeDelete(file);
                    Logger.LogVerbose("Download cancelled for {0}", uri);
                    ExceptionDispatchInfo.Capture(e).Throw();
                }
                else
                {
                    throw new NetworkFailureException(0, true, "Download Timeout", null, e);
                }
            }
            return statusCode;
        }

        #endregion
    }

    [PublicAPI]
    public class NetworkRetryUtils
    {
        /// <summary>
        /// True only for timeouts, rate limiting and 500, 502, 503 and 504; auth failures and every
        /// other code, success codes included, give false.
        /// </summary>
        public static bool ShouldRetryRequest(HttpStatusCode statusCode)
        {
            return statusCode switch
            {
                HttpStatusCode.Unauthorized => false,
                HttpStatusCode.ProxyAuthenticationRequired => false,
                HttpStatusCode.RequestTimeout => true,
                HttpStatusCode.TooManyRequests => true,
                HttpStatusCode.InternalServerError => true,
                HttpStatusCode.BadGateway => true,
                HttpStatusCode.ServiceUnavailable => true,
                HttpStatusCode.GatewayTimeout => true,
                _ => false,
            };
        }
    }
}
