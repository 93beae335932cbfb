/*
 * Posts batches of analytics actions to the configured host as JSON. The HttpClient is created on
 * first use and reused for later requests, with the configured timeout. SendBatchAsync stamps the
 * batch's send time, serializes it, posts it and reduces the outcome to a bool: true for a success
 * status code, false for any other status or for an exception during the post.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DaldeNex.Analytics.Wire;

namespace DaldeNex.Network
{
    public class NetworkUploader : INetworkUploader
    {
        private readonly Configuration configuration;
        private readonly Lazy<HttpClient> lazyHttpClient;

        private HttpClient HttpClient => lazyHttpClient.Value;

        public NetworkUploader(Configuration configuration)
        {
            this.configuration = configuration;
            // Deferring creation means constructing an uploader opens no client until the first
            // send.
            lazyHttpClient = new Lazy<HttpClient>(() =>
            {
                var httpClient = HttpClientEx.CreateClient();
                httpClient.DefaultRequestHeaders.ConnectionClose = false;
                httpClient.Timeout = configuration.NetworkRequestTimeout;
                return httpClient;
            });
        }

        public async Task<bool> SendBatchAsync(WireBatch batch)
        {
            // The Basic header is set on the shared client's default headers on every send, so it
            // applies to each request made through that client.
            HttpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Basic", configuration.BasicAuthHeader);
            // Send sets SentAt just before serialization, so each attempt carries its own send
            // time.
            var jsonBatch = JsonConvert.SerializeObject(batch.Send());

            try
            {
                // Both the content and the response are disposed on leaving these blocks,
                // including on the early success return.
                using (var content = configuration.UseGzipCompression
                    ? BuildGzippedContent(jsonBatch)
                    : BuildStringContent(jsonBatch))
                using (var result = await HttpClient.PostAsync(configuration.Host, content).ConfigureAwait(false))
                {
                    if (result.IsSuccessStatusCode)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                // Timeouts, connection errors and other exceptions are reported as false instead
                // of propagating to the caller.
                return false;
            }

            return false;
        }

        private static StringContent BuildStringContent(string json)
        {
            var content = new StringContent(json, Encoding.UTF8);
            // Replaces the content type with plain application/json, dropping the charset
            // parameter that StringContent adds by default.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            return content;
        }

        private static ByteArrayContent BuildGzippedContent(string json)
        {
            var jsonBytes = Encoding.UTF8.GetBytes(json);

            // compress the bytes in a MemoryStream
            byte[] compressesdBytes;
            using (var mStream = new MemoryStream())
            {
                using (var gStream = new GZipStream(mStream, CompressionMode.Compress, true))
                {
                    gStream.Write(jsonBytes, 0, jsonBytes.Length);
                    compressesdBytes = mStream.ToArray();
                }
            }
            var content = new ByteArrayContent(compressesdBytes);
            content.Headers.ContentEncoding.Add("gzip");
            return content;
        }

        public void Dispose()
        {
            HttpClient?.Dispose();
        }
    }
}
