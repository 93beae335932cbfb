/*
 * Sends multipart form posts through a chain of registered interceptors that ends in a real HTTP
 * POST. The constructor creates one HttpClient with the shared credential manager, authenticator
 * and gzip/deflate decompression, and wraps its PostAsync as the last link in the chain. Upload
 * gathers the parts into a MultipartFormDataContent, runs a new InterceptorChain over the current
 * interceptor list, logs error responses and returns the response to the caller. MultipartRequest
 * is the value passed along the chain.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Uploads multi-part content to a URL
    /// </summary>
    public class MultipartUploader
    {
        /// <summary>
        /// Shared instance; any other instance gets its own HttpClient and its own interceptor
        /// list.
        /// </summary>
        public static MultipartUploader Instance = new MultipartUploader();

        private readonly HttpClient Client;
        private readonly IRequestInterceptor<MultipartRequest, HttpResponseMessage> MakeNetworkRequest;

        private readonly List<IRequestInterceptor<MultipartRequest, HttpResponseMessage>> RequestInterceptors =
            new List<IRequestInterceptor<MultipartRequest, HttpResponseMessage>>();

        public MultipartUploader()
        {
            Client = HttpClientEx.CreateClient(
                GlobalApiClientSettings.Shared.CredentialManager,
                GlobalApiClientSettings.Shared.Authenticator,
                DecompressionMethods.GZip | DecompressionMethods.Deflate);

            MakeNetworkRequest = new RequestInterceptorRequestAction<MultipartRequest, HttpResponseMessage>(
                async x => await Client.PostAsync(new Uri(x.Url), x.Content, x.CancellationToken));
        }

        /// <summary>
        /// A registration applies to every later upload on this instance.
        /// </summary>
        public void RegisterRequestInterceptor(IRequestInterceptor<MultipartRequest, HttpResponseMessage> requestInterceptor)
        {
            RequestInterceptors.Add(requestInterceptor);
        }

        public async Task<HttpResponseMessage> Upload(string url, CancellationToken cancellationToken, Action<string> logInfo, params IMultipartContent[] values)
        {
            // The boundary is built from the current tick count, prefixed with dashes.
            var boundary = $"----{DateTime.Now.Ticks}";
            var content = new MultipartFormDataContent(boundary);
            foreach (var value in values)
            {
                // Each part writes itself into the one shared content object.
                value.CreateContent(content);
            }

            var chain = new InterceptorChain<MultipartRequest, HttpResponseMessage>(RequestInterceptors, MakeNetworkRequest);
            var response = await chain.Start(new MultipartRequest(url, content, cancellationToken));

            // A status of 400 or above causes the body to be read and logged, but the response is
            // still returned rather than thrown, so callers must check the status themselves.
            if (response.StatusCode >= HttpStatusCode.BadRequest)
            {
                var message = await response.Content.ReadAsStringAsync();
                logInfo($"Error uploading asset to S3: {message}");
            }

            return response;
        }
    }

    /// <summary>
    /// Carries the URL, body and cancellation token through the interceptor chain; all three are
    /// set once, in the constructor.
    /// </summary>
    public class MultipartRequest
    {
        public string Url { get; private set; }
        public MultipartFormDataContent Content { get; private set; }
        public CancellationToken CancellationToken { get; private set; }

        public MultipartRequest(string url, MultipartFormDataContent content, CancellationToken cancellationToken)
        {
            Url = url;
            Content = content;
            CancellationToken = cancellationToken;
        }
    }
}
