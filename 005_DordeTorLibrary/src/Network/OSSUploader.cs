/*
 * Uploads a stream to a presigned URL in chunks of at most 5 MB, sending one PUT per chunk, each
 * tagged with a shared Session-Id and a Content-Range. Every request passes through the registered
 * interceptors before the final send on one HttpClient. Each attempt reopens the stream through
 * the factory and restarts from byte 0, and up to maxRetries attempts run while the token is not
 * cancelled. The call returns after the first attempt whose last response is below 400. When
 * attempts run out, it throws a NetworkFailureException built from the last exception, or from the
 * last error response if the token was not cancelled.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Network
{
    public class OSSUploader
    {
        /// <summary>
        /// Shared instance, so interceptors registered on it apply to every upload made through it.
        /// </summary>
        public static OSSUploader Instance = new OSSUploader();

        private readonly List<IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>> RequestInterceptors =
            new List<IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>>();
        private readonly HttpClient Client;

        private const int OSSResumableUploadMaxChunkSize = 5 * 1024 * 1024; // 5MB

        private readonly IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> MakeNetworkRequest;

        public OSSUploader()
        {
            Client = new HttpClient();
            MakeNetworkRequest = new RequestInterceptorRequestAction<CancellableHttpRequest, HttpResponseMessage>(async x =>
                await Client.SendAsync(x.Request, x.CancellationToken));
        }

        public void RegisterRequestInterceptor(IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage> requestInterceptor)
        {
            RequestInterceptors.Add(requestInterceptor);
        }

        public async Task Upload(WireUploadResponse presignedResponse, Func<System.IO.Stream> streamFactory, long streamLength, CancellationToken cancellationToken = default, int maxRetries = 3)
        {
            HttpResponseMessage response = null;
            // One buffer is reused for every chunk and each request's content wraps it directly;
            // this works because a chunk's send is awaited before the next read overwrites it.
            var chunkBuffer = new byte[OSSResumableUploadMaxChunkSize];
            // One session id covers all chunks and all retries of this call.
            var sessionIDGuid = Guid.NewGuid().ToString("N");
            Exception error = null;
            for (var i = 0; i < maxRetries && !cancellationToken.IsCancellationRequested; i++)
            {
                error = null;
                try
                {
                    await using var data = streamFactory();
                    long counter = 0;
                    // When each read fills the buffer, a 12582912-byte stream gives the ranges
                    // 0-5242879, 5242880-10485759 and 10485760-12582911.
                    while (counter < streamLength)
                    {
                        var index = counter;
                        int readLength = data.Read(chunkBuffer, 0, OSSResumableUploadMaxChunkSize);
                        counter += readLength;
                        // A zero-byte read before streamLength is reached means the stream is
                        // shorter than declared, and the attempt fails with an IOException.
                        if (readLength == 0 && streamLength != 0)
                        {
                            Logger.LogError("UploadOSSPut readLength = 0");
                            throw new System.IO.IOException("UploadOSSPut readLength = 0");
                        }
                        
                        var request = new HttpRequestMessage(HttpMethod.Put, presignedResponse.Action);
                        request.Content = new ByteArrayContent(chunkBuffer, 0, readLength);

                        foreach (var item in presignedResponse.Fields)
                        {
                            request.Content.Headers.Add(item.Key, item.Value);
                        }
                        request.Content.Headers.Add("Session-Id", sessionIDGuid);
                        // The range end is inclusive, hence counter - 1.
                        request.Content.Headers.Add("Content-Range", $"bytes {index}-{counter - 1}/{streamLength}");

                        var chain =
                            new InterceptorChain<CancellableHttpRequest, HttpResponseMessage>(RequestInterceptors, MakeNetworkRequest);
                        response = await chain.Start(new CancellableHttpRequest(request, cancellationToken));
                        // A failed chunk is logged and ends the attempt; its status then decides
                        // that the attempt failed.
                        if ((int) response.StatusCode >= (int) HttpStatusCode.BadRequest)
                        {
                            var message = await response.Content.ReadAsStringAsync();
                            Logger.LogInfo("Error uploading asset to OSS: " + message);
                            break;
                        }
                    }
                }
                catch(Exception ex)
                {
                    // The exception is kept and the next attempt starts from a reopened stream;
                    // the next attempt clears it at its start.
                    error = ex;
                    continue;
                }

                // Here response is the last one sent. Below 400 means every chunk was accepted,
                // because a failing chunk ends the loop early.
                if ((int) response.StatusCode < (int) HttpStatusCode.BadRequest)
                {
                    return;
                }
            }

            // An exception from the final attempt takes precedence over any HTTP status.
            if (error != null)
            {
                throw new Library.WireProtocol.NetworkFailureException(0, false, error.Message, new WireError());
            }

            // A cancelled token ends the call without throwing unless an exception was recorded.
            if (!cancellationToken.IsCancellationRequested && response != null)
            {
                var message = await response.Content.ReadAsStringAsync();
                throw new Library.WireProtocol.NetworkFailureException(response.StatusCode, false, message, new WireError());
            }
        }
    }
}
