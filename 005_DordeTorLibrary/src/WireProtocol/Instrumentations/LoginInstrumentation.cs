/*
 * Builds on the header-stripping login base. Every request has its Accept header replaced so that
 * only plain text is accepted. The result is simply whether the status code signals success; the
 * response body is ignored and the inner result parser is never called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class LoginInstrumentation : BaseLoginInstrumentation
    {
        public LoginInstrumentation(
            DordeTorApiClientSettings settings,
            DordeTorLoginRequestHandler requestHandler,
            HttpApiEndpoint endpoint,
            HttpApiArguments arguments,
            IHttpApiInstrumentation inner) : base(settings, requestHandler, endpoint, arguments, inner)
        {
        }

        public override IEnumerable<HttpApiRequest> GetRequests()
        {
            foreach (var request in base.GetRequests())
            {
                // SingleOrDefault throws if the headers gathered so far hold more than one Accept
                // header; zero or one is fine.
                HttpHeader? acceptHeader = request.Headers.SingleOrDefault(x => x.Name == "Accept");
                if (acceptHeader != null)
                {
                    request.Headers.Remove(acceptHeader);
                }

                // The q=0 weight marks JSON as unacceptable, leaving text/plain as the only type
                // this request accepts.
                request.Headers.Add(new HttpHeader("Accept", "text/plain, application/json;q=0"));

                yield return request;
            }
        }

        public override Task<object?> GetResult(HttpApiRequest request, HttpHandlerResponse response)
        {
            // Any status below 400 counts as success.
            return Task.FromResult<object?>((int)response.ApiResponse.StatusCode < 400);
        }
    }
}
