/*
 * Drives OSSUploader through an interceptor that sets the response for each request it sees. Every
 * chunk whose Content-Range starts at byte 0 is answered with 503 and all later ones with 200, and
 * the whole upload must then fail with NetworkFailureException.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Tests
{
    /// <summary>A file put to storage in chunks, as OSSUploader sends it.</summary>
    public class UploadTests
    {
        /// <summary>Answers each chunk as the storage would: the first chunk is refused, the others are taken.</summary>
        private class RefuseFirstChunk : IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>
        {
            public Task Intercept(InterceptorChain<CancellableHttpRequest, HttpResponseMessage> chain)
            {
                // Joins every Content-Range value into one string, so the first chunk reads as
                // "bytes 0-" followed by its end offset.
                var range = string.Join("", chain.Request.Request.Content.Headers.GetValues("Content-Range"));
                // Only a range starting at offset zero gets 503 Service Unavailable; any other
                // gets 200 with an empty body.
                chain.Response = new HttpResponseMessage(range.StartsWith("bytes 0-") ? HttpStatusCode.ServiceUnavailable : HttpStatusCode.OK)
                {
                    Content = new StringContent("")
                };
                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task RefusedChunkFailsTheUpload()
        {
            var uploader = new OSSUploader();
            uploader.RegisterRequestInterceptor(new RefuseFirstChunk());
            var upload = new WireUploadResponse { Action = "https://storage.example/object", Fields = new() };
            // 6 * 1024 * 1024 = 6,291,456 bytes, all zeros.
            var length = 6 * 1024 * 1024;

            // Passes a factory for the stream plus its length, so the uploader can open the data
            // itself.
            await Assert.ThrowsAsync<NetworkFailureException>(() =>
                uploader.Upload(upload, () => new MemoryStream(new byte[length]), length));
        }
    }
}
