/*
 * Serves recorded HTTP responses in place of network calls during replay tests. The request's
 * host, method and path form a lookup record, and the test router returns the matching response
 * record. Its Base64 body, status code and paired header lists are rebuilt into an
 * HttpResponseMessage, which is set on the chain before the chain proceeds.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;

namespace DordeTor.Test
{
    class HttpClientTestReplayInterceptor : IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>
    {
        private readonly TestGalbeVan TestPgf;

        public HttpClientTestReplayInterceptor(TestGalbeVan testPgf)
        {
            this.TestPgf = testPgf;
        }

        public async System.Threading.Tasks.Task Intercept(InterceptorChain<CancellableHttpRequest, HttpResponseMessage> chain)
        {
            CancellableHttpRequest request = chain.Request;
            using var requestRecord = new RequestRecord(
                host: request.Request.RequestUri.Host,
                method: request.Request.Method.ToNative(),
                path: request.Request.RequestUri.AbsolutePath);

            using (WindowsResponseRecord response = this.TestPgf.WindowsTestRouter.RetrieveResponse(requestRecord))
            {
                // The recording side stored the body as Base64, so it is decoded back to the raw
                // bytes here.
                var bytes = System.Convert.FromBase64String(response.ResponseBody);
                var body = new ByteArrayContent(bytes);
                var message = new HttpResponseMessage()
                {
                    StatusCode = (HttpStatusCode)response.ResponseCode,
                    Content = body
                };

                // The key and value lists are parallel: entry i of each list describes the same
                // header.
                for (int i = 0; i < response.ResponseHeaderKeys.Count; i++)
                {
                    var key = response.ResponseHeaderKeys[i];
                    var value = response.ResponseHeaders[i];
                    message.Headers.Add(key, value);
                }

                chain.Response = message;
                await chain.Proceed(request);
            }
        }
    }
}
