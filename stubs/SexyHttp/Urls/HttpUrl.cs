// Stands in for SexyHttp's HttpUrl: a base URL, a path below it and query arguments that may repeat (working replacement).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SexyHttp.Urls
{
    public class HttpUrl
    {
        public string BaseUrl { get; set; }
        public string Path { get; set; }
        public HttpUrlQuery Query { get; private set; } = new HttpUrlQuery();

        public HttpUrl Clone() => new HttpUrl { BaseUrl = BaseUrl, Path = Path, Query = Query.Clone() };

        public override string ToString()
        {
            var url = BaseUrl ?? "";
            if (!string.IsNullOrEmpty(Path))
                url = url.TrimEnd('/') + "/" + Path.TrimStart('/');
            var query = Query.ToString();
            if (query.Length > 0)
                url += (url.Contains("?") ? "&" : "?") + query;
            return url;
        }
    }

    /// <summary>Query arguments in order; a name can carry several values, sent as name=a&amp;name=b.</summary>
    public class HttpUrlQuery
    {
        private readonly List<KeyValuePair<string, string[]>> arguments = new List<KeyValuePair<string, string[]>>();

        /// <summary>The values under name (empty when absent); setting null or no values removes the name.</summary>
        public string[] this[string name]
        {
            get => arguments.Where(x => x.Key == name).Select(x => x.Value).FirstOrDefault() ?? new string[0];
            set
            {
                var index = arguments.FindIndex(x => x.Key == name);
                if (value == null || value.Length == 0)
                {
                    if (index >= 0)
                        arguments.RemoveAt(index);
                }
                else if (index >= 0)
                    arguments[index] = new KeyValuePair<string, string[]>(name, value);
                else
                    arguments.Add(new KeyValuePair<string, string[]>(name, value));
            }
        }

        internal HttpUrlQuery Clone()
        {
            var clone = new HttpUrlQuery();
            clone.arguments.AddRange(arguments);
            return clone;
        }

        public override string ToString() => string.Join("&", arguments.SelectMany(x =>
            x.Value.Select(value => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(value ?? ""))));
    }
}
