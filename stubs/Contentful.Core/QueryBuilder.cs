// Plain stand-in for Contentful's query builder: it writes the query string the client is given.
using System.Collections.Generic;

namespace Contentful.Core.Search
{
    public class QueryBuilder<T>
    {
        private readonly List<string> parts = new List<string>();

        public QueryBuilder<T> Skip(int skip) => Add("skip=" + skip);
        public QueryBuilder<T> LocaleIs(string locale) => Add("locale=" + locale);
        public QueryBuilder<T> ContentTypeIs(string contentTypeId) => Add("content_type=" + contentTypeId);
        public string Build() => "?" + string.Join("&", parts);

        private QueryBuilder<T> Add(string part)
        {
            parts.Add(part);
            return this;
        }
    }
}
