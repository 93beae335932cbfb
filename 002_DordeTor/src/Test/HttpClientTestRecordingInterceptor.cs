/*
 * Records real HTTP responses for offline tests. Once the rest of the chain has produced a
 * response, it pairs the request's host, method and path with the response headers, status code
 * and Base64 body in a response record for the test router. HttpClientTestReplayInterceptor
 * rebuilds responses from these records, so the key and value lists must stay equal in length and
 * in matching order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;

namespace DordeTor.Test
{
    class HttpClientTestRecordingInterceptor : IRequestInterceptor<CancellableHttpRequest, HttpResponseMessage>
    {
        private readonly TestGalbeVan TestPgf;

        public HttpClientTestRecordingInterceptor(TestGalbeVan testPgf)
        {
            this.TestPgf = testPgf;
        }

        public async System.Threading.Tasks.Task Intercept(InterceptorChain<CancellableHttpRequest, HttpResponseMessage> chain)
        {
            // Runs the real request first, because the response is only on the chain after this
            // returns.
            await chain.Proceed(chain.Request);

            var response = chain.Response;
            var request = chain.Request;

            List<string> headerKeys = new List<string>();
            List<string> headerValues = new List<string>();
            // These headers come from the response, and the replay side adds them as response headers.
            foreach (var header in response.Headers)
            {
                headerKeys.Add(header.Key);
                // Several values for one header are joined into one string, so the values a and b
                // are stored as "a, b".
                headerValues.Add(string.Join(", ", header.Value));
            }

            var uri = request.Request.RequestUri;
            
            var content = await response.Content.ReadAsByteArrayAsync();
            // Base64 keeps binary bodies intact inside the string field of the record.
            var bodyBase64 = System.Convert.ToBase64String(content);

            
           var windowsResponse =
                new WindowsResponseRecord(
                    host: uri.Host,
                    method: request.Request.Method.ToNative(),
                    path: uri.AbsolutePath,
                    responseHeaderKeys: headerKeys,
                    responseHeaders: headerValues,
                    responseCode: (int)response.StatusCode,
                    responseBody: bodyBase64);

            this.TestPgf.WindowsTestRouter.RecordResponse(windowsResponse);
        }
    }
}
