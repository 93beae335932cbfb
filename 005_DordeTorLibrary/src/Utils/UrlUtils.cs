/*
 * Splits a URL with a repeated query argument into several URLs that each stay under a length
 * limit. The string overload appends name=value pairs to a base URL with a fixed 2048-character
 * cap. The HttpUrl overload redistributes the values already in the URL's query under a given
 * maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JetBrains.Annotations;

namespace DordeTor.Library.Utils
{
    public static class UrlUtils
    {
        public static IEnumerable<string> PartitionUrlForStringArrayQueryArgument(string url, string name, string[] values)
        {
            // The first pair uses '?' unless the base URL already has a query.
            var initialSeparator = url.Contains("?") ? '&' : '?';
            var separatorLength = 1;
            var valuesQueue = new Queue<string>(values);
            var currentSeparator = initialSeparator;
            var builder = new StringBuilder(2048);
            builder.Append(url);
            while (valuesQueue.Count > 0)
            {
                var value = valuesQueue.Dequeue();
                var newPair = name + "=" + value;
                // If the next pair and a separator would push past 2048 characters, the current
                // URL is emitted and a new one starts with the base and this pair. For example, a
                // 2040-character URL plus "id=12345" (8) and a separator reaches 2049. An empty
                // values array yields nothing.
                if (builder.Length + newPair.Length + separatorLength > 2048)
                {
                    yield return builder.ToString();
                    builder.Length = 0;
                    builder.Append(url);
                    builder.Append(initialSeparator);
                    builder.Append(newPair);
                    if (valuesQueue.Count == 0)
                    {
                        yield return builder.ToString();
                    }
                }
                else
                {
                    builder.Append(currentSeparator);
                    builder.Append(newPair);
                    currentSeparator = '&';
                    if (valuesQueue.Count == 0)
                    {
                        // The final URL is yielded here, or above when the last value starts a
                        // new URL.
                        yield return builder.ToString();
                    }
                }
            }
        }
        
        public static IEnumerable<SexyHttp.Urls.HttpUrl> PartitionUrlForStringArrayQueryArgument(SexyHttp.Urls.HttpUrl url, string name, int maxLength)
        {
            var newUrl = url.Clone();
            newUrl.Query[name] = null;
            var baseUrlLength = newUrl.ToString().Length;
            var values = url.Query[name];
            var newLength = baseUrlLength;
            var partition = new List<string>();
            // Each value costs its length plus the name plus two characters, one for '=' and one
            // for a separator.
            var baseValueLength = 2 + name.Length;
            foreach (var value in values)
            {
                var valueLength = value.Length + baseValueLength;
                // The current partition is yielded before adding a value that would pass
                // maxLength. The last partition is yielded after the loop, and it is empty if the
                // query has no values.
                if (newLength + valueLength > maxLength)
                {
                    newUrl.Query[name] = partition.ToArray();
                    yield return newUrl;
                    newUrl = url.Clone();
                    newUrl.Query[name] = null;
                    partition.Clear();
                    newLength = baseUrlLength;
                }

                partition.Add(value);
                newLength += valueLength;
            }

            newUrl.Query[name] = partition.ToArray();
            yield return newUrl;
        }
    }
}
