/*
 * Replays recorded responses for SexyHttp API requests during offline tests. The host, method and
 * path of the request URL select a response record from the test router. The stored body becomes a
 * JSON body when it parses as JSON and a plain string body otherwise. Headers are split back into
 * value lists, and the resulting HttpHandlerResponse is set on the chain before it proceeds.
 */
using System;
using System.Collections.Generic;
using System.Net;
using HttpStatusCode = System.Net.HttpStatusCode;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;
using SexyHttp.HttpBodies;

namespace DordeTor.Test
{
    class SexyTestReplayInterceptor : IRequestInterceptor<HttpApiRequest, HttpHandlerResponse>
    {
        private readonly TestGalbeVan TestPgf;

        public SexyTestReplayInterceptor(TestGalbeVan testPgf)
        {
            this.TestPgf = testPgf;
        }

        public async System.Threading.Tasks.Task Intercept(InterceptorChain<HttpApiRequest, HttpHandlerResponse> chain)
        {
            var request = chain.Request;

            var requestUri = new Uri(request.Url.ToString());
            using var requestRecord = new RequestRecord(
                host: requestUri.Host,
                method: request.Method.ToNative(),
                path: requestUri.AbsolutePath);


            using (WindowsResponseRecord response = this.TestPgf.WindowsTestRouter.RetrieveResponse(requestRecord))
            {
                string responseBody = response.ResponseBody;
                // A null or empty recorded body leaves this string body with a null value.
                HttpBody httpBody = new StringHttpBody(null);
                if (!string.IsNullOrEmpty(responseBody))
                {
                    try
                    {
                        // Any body that fails to parse, such as plain text or HTML, goes to the
                        // catch and is kept as a string body.
                        JToken jToken = JToken.Parse(responseBody);
                        httpBody = new JsonHttpBody(jToken);
                    }
                    catch // Parse Exception
                    {
                        httpBody = new StringHttpBody(responseBody);
                    }
                }

                var httpHeaders = new List<HttpHeader>();
                for (int i = 0; i < response.ResponseHeaderKeys.Count; i++)
                {
                    var key = response.ResponseHeaderKeys[i];
                    var values = response.ResponseHeaders[i];
                    // Reverses the ", " join used when recording, so a stored "a, b" becomes the
                    // two values a and b.
                    httpHeaders.Add(new HttpHeader(key, values.Split(", ", StringSplitOptions.None)));
                }

                var apiResponse = new HttpApiResponse((HttpStatusCode)response.ResponseCode, httpBody, httpHeaders);
                var responseHandler =
                    new HttpHandlerResponse(apiResponse, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(0));
                chain.Response = responseHandler;
                await chain.Proceed(request);
            }
        }
    }
}
