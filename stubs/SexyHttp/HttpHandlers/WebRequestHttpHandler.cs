// Stands in for SexyHttp's IHttpHandler and WebRequestHttpHandler: sends an HttpApiRequest over HttpClient (working replacement).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SexyHttp.HttpBodies;

namespace SexyHttp.HttpHandlers
{
    public interface IHttpHandler
    {
        Task<HttpHandlerResponse> Call(HttpApiRequest request);
    }

    public class WebRequestHttpHandler : IHttpHandler
    {
        private static readonly HttpClient sharedClient = CreateClient(null);

        public async Task<HttpHandlerResponse> Call(HttpApiRequest request)
        {
            // A request with its own proxy gets a client of its own.
            var client = request.Proxy == null ? sharedClient : CreateClient(request.Proxy);
            try
            {
                using var message = new HttpRequestMessage(request.Method, request.Url.ToString());
                message.Content = CreateContent(request.Body);
                foreach (var header in request.Headers)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Name, header.Values) && message.Content != null)
                    {
                        message.Content.Headers.Remove(header.Name);
                        message.Content.Headers.TryAddWithoutValidation(header.Name, header.Values);
                    }
                }

                var stopwatch = Stopwatch.StartNew();
                using var response = await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead);
                var writeTime = stopwatch.Elapsed;
                var data = await response.Content.ReadAsByteArrayAsync();
                var readTime = stopwatch.Elapsed - writeTime;

                var headers = response.Headers.Concat(response.Content.Headers)
                    .Select(x => new HttpHeader(x.Key, x.Value.ToArray()))
                    .ToList();
                var body = ReadBody(data, response.Content.Headers.ContentType?.MediaType);
                var apiResponse = new HttpApiResponse(response.StatusCode, body, headers, response.RequestMessage?.RequestUri);
                return new HttpHandlerResponse(apiResponse, writeTime, readTime);
            }
            catch (HttpRequestException e)
            {
                // No answer came (no connection, no name, a broken transfer): reported as a web request's
                // transport failure is, which the callers retry.
                throw new WebException(e.Message, e, WebExceptionStatus.ConnectFailure, null);
            }
            finally
            {
                if (client != sharedClient)
                    client.Dispose();
            }
        }

        private static HttpClient CreateClient(IWebProxy proxy)
        {
            var handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };
            if (proxy != null)
            {
                handler.Proxy = proxy;
                handler.UseProxy = true;
            }
            return new HttpClient(handler) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        }

        private static HttpContent CreateContent(HttpBody body)
        {
            switch (body)
            {
                case JsonHttpBody json:
                    return new StringContent(json.Json.ToString(Formatting.None), Encoding.UTF8, "application/json");
                case StringHttpBody text:
                    return new StringContent(text.Text ?? "", Encoding.UTF8, "text/plain");
                case ByteArrayHttpBody bytes:
                    var content = new ByteArrayContent(bytes.Data);
                    if (bytes.ContentType != null)
                        content.Headers.TryAddWithoutValidation("Content-Type", bytes.ContentType);
                    return content;
                default:
                    return null;
            }
        }

        /// <summary>JSON answers are parsed, text stays text, anything else is kept as bytes.</summary>
        private static HttpBody ReadBody(byte[] data, string mediaType)
        {
            if (mediaType != null && (mediaType == "application/json" || mediaType.EndsWith("+json")))
            {
                var text = Encoding.UTF8.GetString(data);
                try
                {
                    return new JsonHttpBody(JToken.Parse(text));
                }
                catch (JsonReaderException)
                {
                    return new StringHttpBody(text);
                }
            }
            if (mediaType == null || mediaType.StartsWith("text/") || data.Length == 0)
                return new StringHttpBody(Encoding.UTF8.GetString(data));
            return new ByteArrayHttpBody(data, mediaType);
        }
    }
}
