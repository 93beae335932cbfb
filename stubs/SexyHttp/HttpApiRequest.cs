// Stands in for SexyHttp's HttpApiRequest: a request as the instrumentations see and change it (working replacement).
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using SexyHttp.HttpBodies;
using SexyHttp.Urls;

namespace SexyHttp
{
    public class HttpApiRequest
    {
        public HttpMethod Method { get; set; }
        public HttpUrl Url { get; set; }
        public List<HttpHeader> Headers { get; set; } = new List<HttpHeader>();
        public HttpBody Body { get; set; }
        public IWebProxy Proxy { get; set; }

        public HttpApiRequest Clone() => new HttpApiRequest
        {
            Method = Method,
            Url = Url?.Clone(),
            Headers = new List<HttpHeader>(Headers),
            Body = Body,
            Proxy = Proxy
        };
    }
}
