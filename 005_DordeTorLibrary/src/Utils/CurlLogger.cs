using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using SexyHttp;
using SexyHttp.HttpBodies;

namespace DordeTor.Library.Utils
{
    public static class CurlLogger
    {
        /// <summary>
        /// Matched with the default, case-sensitive string comparer.
        /// </summary>
        static HashSet<string> authHeaderNames = new HashSet<string> { "Authorization", "x-pg-cacahuete-auth" };

        public static string LogAsCurl([NotNull] HttpApiRequest request, bool excludeToken)
        {
            var sb = new StringBuilder();
            sb.Append("curl ");
            // '&' is escaped so a shell doesn't treat the query string as a background operator.
            sb.Append(request.Url.ToString().Replace("&", "\\&"));
            sb.Append(" --compressed -v");
            sb.Append(" -X ").Append(request.Method).Append(' ');

            foreach (HttpHeader h in request.Headers)
            {
                var value = h.Values == null ? null : string.Join(", ", h.Values);
                if (excludeToken && authHeaderNames.Contains(h.Name))
                {
                    // Only the token's length is logged, never its value.
                    var substitute = string.IsNullOrEmpty(value) ? "Empty token" : "Token length = " + value.Length;
                    value = "OMITTED (" + substitute + ")";
                }

                // Headers with null Values are left out of the command entirely.
                if (value != null)
                {
                    sb.Append("-H \"").Append(h.Name).Append(": ").Append(value).Append("\" ");
                }
            }

            if (request.Body != null)
            {
                var body = StringHttpBodyVisitor.GetString(request.Body);             
                // Login URLs and bodies with a "password" field are replaced by OMITTED whatever
                // excludeToken is; the quote is still chosen from the real body.
                var isLogin = request.Url.ToString().EndsWith("/login") || body.Contains("\"password\":");
                // the specific reason I use either depending on the content is because in some bodies we put in tag values,
                // which could contain single quotes
                // To know exactly which tag would be cool but I would need to check for exceptions
                // like $(pwd)
                // and stuff like at&t which would require an "expection" logic that is frankly not worth spending
                // dev time on        
                var quoteSym = body.Contains("'") ? "\"" : "'";                
                if (isLogin)
                {
                    body = "OMITTED";
                }
                sb.Append("--data ").Append(quoteSym);
                sb.Append(body);
                sb.Append(quoteSym);
                sb.Append(" ");
            }

            return sb.ToString();
        }
    }
}
