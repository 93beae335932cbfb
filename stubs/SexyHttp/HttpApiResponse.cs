// Stands in for SexyHttp's HttpApiResponse and HttpHandlerResponse: what came back, and how long sending and reading took (working replacement).
using System;
using System.Collections.Generic;
using System.Net;
using SexyHttp.HttpBodies;

namespace SexyHttp
{
    public class HttpApiResponse
    {
        public HttpApiResponse(HttpStatusCode statusCode, HttpBody body, List<HttpHeader> headers, Uri responseUri = null)
        {
            StatusCode = statusCode;
            Body = body;
            Headers = headers ?? new List<HttpHeader>();
            ResponseUri = responseUri;
        }

        public HttpStatusCode StatusCode { get; }
        public HttpBody Body { get; }
        public List<HttpHeader> Headers { get; }
        public Uri ResponseUri { get; }
    }

    /// <summary>A value, as its callers take it: a failed call leaves its default, whose ApiResponse is null.</summary>
    public struct HttpHandlerResponse
    {
        public HttpHandlerResponse(HttpApiResponse apiResponse, TimeSpan requestWriteTime, TimeSpan responseReadTime)
        {
            ApiResponse = apiResponse;
            RequestWriteTime = requestWriteTime;
            ResponseReadTime = responseReadTime;
        }

        public HttpApiResponse ApiResponse { get; }
        public TimeSpan RequestWriteTime { get; }
        public TimeSpan ResponseReadTime { get; }
    }

    /// <summary>Raised when a call's answer has an error status and the method expects a value.</summary>
    public class NonSuccessfulResponseException : Exception
    {
        public NonSuccessfulResponseException(HttpApiResponse response)
            : base($"The server answered {(int)response.StatusCode} {response.StatusCode}")
        {
            Response = response;
        }

        public HttpApiResponse Response { get; }
    }
}
