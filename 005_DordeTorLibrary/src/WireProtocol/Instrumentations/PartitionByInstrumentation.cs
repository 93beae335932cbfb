/*
 * Splits each request whose URL carries a string-array query argument into several cloned
 * requests, using UrlUtils with the argument name and the maximum URL length, and later merges the
 * per-request results back into one. Sending and parsing pass straight to the inner
 * instrumentation; only request expansion and result aggregation are added here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Utils;
using SexyHttp;
using SexyHttp.Urls;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public partial class PartitionByInstrumentation : IHttpApiInstrumentation
    {
        private readonly IHttpApiInstrumentation inner;
        private readonly string name;
        /// <summary>
        /// name is the query argument whose values are split; maxUrlLength is handed to UrlUtils as
        /// the length limit for each partitioned URL.
        /// </summary>
        private readonly int maxUrlLength;

        public PartitionByInstrumentation(IHttpApiInstrumentation inner, string name, int maxUrlLength)
        {
            this.inner = inner;
            this.name = name;
            this.maxUrlLength = maxUrlLength;
        }

        public IEnumerable<HttpApiRequest> GetRequests()
        {
            foreach (var request in inner.GetRequests())
            {
                // Given a URL, partition it into multiple URLs
                HttpUrl[] urls = UrlUtils.PartitionUrlForStringArrayQueryArgument(request.Url, name, maxUrlLength).ToArray();

                foreach (var url in urls)
                {
                    // clone the request
                    HttpApiRequest newRequest = request.Clone();
                    newRequest.Url = url;
                    yield return newRequest;
                }
            }
        }

        public Task<HttpHandlerResponse> GetResponse(HttpApiRequest request)
        {
            return inner.GetResponse(request);
        }

        public Task<object?> GetResult(HttpApiRequest request, HttpHandlerResponse response)
        {
            return inner.GetResult(request, response);
        }

        /// <summary>
        /// The first non-null result becomes the accumulator and is mutated in place. List results
        /// are appended: [a, b] then [c] gives [a, b, c]. Dictionary results are merged with later
        /// keys overwriting: {x:1} then {x:2, y:3} gives {x:2, y:3}. Any other accumulator type
        /// throws.
        /// </summary>
        public object? AggregateResult(HttpApiRequest request, HttpHandlerResponse response, object? lastResult, object? result)
        {
            if (lastResult == null)
            {
                return result;
            }
            else if (lastResult is IList aggregateList)
            {
                var resultList = (IList)result!;
                foreach (var item in resultList)
                {
                    aggregateList.Add(item);
                }
                return aggregateList;
            }
            else if (lastResult is IDictionary aggregateDictionary)
            {
                var resultDict = (IDictionary)result!;
                foreach (var key in resultDict.Keys)
                {
                    var value = resultDict[key]!;
                    aggregateDictionary[key] = value;
                }
                return aggregateDictionary;
            }
            else
            {
                throw new InvalidPartitionReturnTypeException(result?.GetType());
            }
        }
    }
}
