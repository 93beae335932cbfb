/*
 * Builds a managed view of a native network request. Path, body, query parameters, HTTP method and
 * headers are read through the native request accessors once, in the constructor, and stored in
 * settable properties. ApiHost is not read from the native request.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using CodeGen;
using DordeTor.Foundation.Models;
using Native = DordeTor.Foundation.Interop.NativeMethods;

namespace DordeTor.Foundation
{
    public class NetworkRequest
    {
        public Models.APIHost? ApiHost { get; set; }

        public string Path { get; set; }

        public Dictionary<string, string> QueryParameters { get; set; }

        public string Body { get; set; }

        public HttpMethod Method { get; set; }

        public IDictionary<string, string> Headers { get; set; }

        internal NetworkRequest(NetworkRequest__Internal request, Models.APIHost? host = null)
        {
            ref var requestOps = ref Native.galbevan.network.request;

            var path = requestOps.Get_Path(request).UnwrapStringAndDispose();
            var body = requestOps.Get_Body(request).UnwrapStringAndDispose();

            using var queryParameters = requestOps.Get_QueryParameters(request).Wrap<KotlinCollectionsMap__Internal>();
            // Only the five mapped methods are accepted; any other native method value throws
            // SwitchCaseNotHandledException, so a request is never built with a null Method.
            var method = requestOps.Get_Method(request).ToManagedAndDispose() switch
            {
                Models.Method.Get => HttpMethod.Get,
                Models.Method.Put => HttpMethod.Put,
                Models.Method.Patch => HttpMethod.Patch,
                Models.Method.Post => HttpMethod.Post,
                Models.Method.Delete => HttpMethod.Delete,
                var unhandled => throw new Utils.SwitchCaseNotHandledException(unhandled),
            };

            // ApiHost comes from the optional argument and stays null when it is left out.
            ApiHost = host;
            Method = method;
            Path = path;
            QueryParameters = queryParameters.Ref.GetCurrentValues<string, string>();
            Body = body;
            Headers = GetHeaders(request);
        }

        private IDictionary<string, string> GetHeaders(NetworkRequest__Internal request)
        {
            ref var requestOps = ref Native.galbevan.network.request;

            using var headers = requestOps.Get_Headers(request).Wrap<NetworkRequestHeaders__Internal>();
            // A zero pinned pointer means the native request has no headers object, so an empty
            // immutable dictionary is returned instead of reading through it.
            if (headers.Pinned == IntPtr.Zero)
            {
                return System.Collections.Immutable.ImmutableDictionary<string, string>.Empty;
            }

            using var h = requestOps.headers.Get_Headers(headers.Ref).Wrap<KotlinCollectionsMap__Internal>();
            return h.Ref.GetCurrentValues<string, string>();
        }
    }
}
