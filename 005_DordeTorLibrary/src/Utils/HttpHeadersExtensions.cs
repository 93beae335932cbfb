/*
 * Reads one header from a request or response header collection. It returns the first value when
 * the header has several and null when the header is absent.
 */
using System.Linq;
using System.Net.Http.Headers;

namespace DordeTor.Library.Utils
{
    public static class HttpHeadersExtensions
    {
        public static string GetValue(this HttpResponseHeaders headers, string headerName)
        {
            if(headers.TryGetValues(headerName, out var headerValues))
            {
                return headerValues.FirstOrDefault();
            }

            return null;
        }

        public static string GetValue(this HttpRequestHeaders headers, string headerName)
        {
            if (headers.TryGetValues(headerName, out var headerValues))
            {
                return headerValues.FirstOrDefault();
            }

            return null;
        }
    }
}
