/*
 * Records SexyHttp API responses for offline tests. After the chain runs the real request, it
 * builds a response record for the test router. The record holds the host, method and path from
 * the request URL with the response status code, headers and body text. SexyTestReplayInterceptor
 * turns these records back into responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using DordeTor.Foundation.Utils;
using DordeTor.Library.Network;
using SexyHttp;
using SexyHttp.HttpBodies;

namespace DordeTor.Ui.Automation.Utils
{
    public class SexyTestRecordingInterceptor : Library.Network.RequestHandlers.IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>
    {
        readonly TestGalbeVan TestPgf;

        public SexyTestRecordingInterceptor(TestGalbeVan testPgf)
        {
            TestPgf = testPgf;
        }

        public async Task Intercept(Library.Network.RequestHandlers.InterceptorChain<HttpApiRequest, HttpHandlerResponse> chain)
        {
            // The response is on the chain only after the remaining interceptors and the real
            // request have run.
            await chain.Proceed(chain.Request);

            var response = chain.Response;
            var request = chain.Request;

            var headerKeys = new List<string>();
            var headerValues = new List<string>();
            foreach (var header in response.ApiResponse.Headers)
            {
                headerKeys.Add(header.Name);
                // Several values are joined with ", ", which the replay side splits again.
                headerValues.Add(string.Join(", ", header.Values));
            }

            var requestUri = new Uri(request.Url.ToString());
               
            // The body is stored as text through the visitor rather than as Base64; a missing body
            // stores null.
            string httpBody = response.ApiResponse?.Body?.Accept(new StringHttpBodyVisitor());
            var windowsResponse =
                new WindowsResponseRecord(
                    host: requestUri.Host,
                    method: request.Method.ToNative(),
                    path: requestUri.AbsolutePath,
                    responseHeaderKeys: headerKeys,
                    responseHeaders: headerValues,
                    responseCode: (int)response.ApiResponse.StatusCode,
                    responseBody: httpBody);

            // The record is disposed once RecordResponse returns.
            using (windowsResponse)
            {
                TestPgf.WindowsTestRouter.RecordResponse(windowsResponse);
            }
        }
    }
}
