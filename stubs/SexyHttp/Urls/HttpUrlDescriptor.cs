// Stands in for SexyHttp's HttpUrlDescriptor and HttpUrlPart: query arguments laid out once and put on a URL (working replacement).
using System.Collections.Generic;

namespace SexyHttp.Urls
{
    public class HttpUrlPart
    {
        public HttpUrlPart(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public static implicit operator HttpUrlPart(string value) => new HttpUrlPart(value);
    }

    public class HttpUrlDescriptor
    {
        private readonly KeyValuePair<string, HttpUrlPart>[] queryParts;

        public HttpUrlDescriptor(params KeyValuePair<string, HttpUrlPart>[] queryParts)
        {
            this.queryParts = queryParts ?? new KeyValuePair<string, HttpUrlPart>[0];
        }

        public HttpUrl CreateUrl(string baseUrl)
        {
            var url = new HttpUrl { BaseUrl = baseUrl };
            foreach (var part in queryParts)
            {
                var values = new List<string>(url.Query[part.Key]) { part.Value?.Value };
                url.Query[part.Key] = values.ToArray();
            }
            return url;
        }
    }
}
