/*
 * Exception for failed API calls that carries the HTTP status, a retry flag and the parsed server
 * error. Extension helpers test an exception's type after unwrapping nested AggregateException
 * wrappers.
 */
using System;
using System.Linq;
using System.Net;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol
{
    public class NetworkFailureException : Exception, IExceptionGroup
    {
        public bool IsRetryable { get; }
        public HttpStatusCode StatusCode { get; }
        public WireError ServerError { get; set; }

        /// <summary>
        /// With no message passed, Message stays Exception's default text.
        /// </summary>
        public NetworkFailureException(HttpStatusCode statusCode, bool isRetryable, WireError serverError)
        {
            StatusCode = statusCode;
            IsRetryable = isRetryable;
            ServerError = serverError;
        }

        /// <summary>
        /// The server message is appended after ": ", e.g. "Upload failed: Quota exceeded"; with a
        /// null serverError the text ends in ": ".
        /// </summary>
        public NetworkFailureException(HttpStatusCode statusCode, bool isRetryable, string message, WireError serverError) : base(message + ": " + serverError?.ErrorMessage)
        {
            StatusCode = statusCode;
            IsRetryable = isRetryable;
            ServerError = serverError;
        }

        public NetworkFailureException(HttpStatusCode statusCode, bool isRetryable, string message, WireError serverError, Exception innerException) : base(message + ": " + serverError?.ErrorMessage, innerException)
        {
            StatusCode = statusCode;
            IsRetryable = isRetryable;
            ServerError = serverError;
        }

        /// <summary>
        /// Grouping key is the server's message when present, else the status name such as
        /// "NotFound".
        /// </summary>
        public string ExtraGroupingInformation => ServerError?.ErrorMessage ?? StatusCode.ToString();

        public override string ToString()
        {
            // Prepends message, status and server error each on its own line, then appends
            // base.ToString, which repeats the message with the stack trace.
            return string.Format("{0}{1}Status Code:{2}{3}Server error:{4}{5}", Message, Environment.NewLine, StatusCode, Environment.NewLine, ServerError, Environment.NewLine) + base.ToString();
        }
    }

    public static class NetworkFailureExceptionExtensions
    {
        public static bool Is<T>(this Exception e)
        {
            Exception ex = e;
            // Follows only first inner exceptions: Aggregate(Aggregate(x), y) tests x and ignores
            // y; an AggregateException with no inner exceptions makes First throw.
            while (ex is AggregateException aggregateException)
            {
                // only consider first inner exception for aggregate exceptions
                ex = aggregateException.InnerExceptions.First();
            }

            return ex is T;
        }

        public static bool IsNetworkFailureException(this Exception e)
        {
            Exception ex = e;
            while (ex is AggregateException aggregateException)
            {
                // only consider first inner exception for aggregate exceptions
                ex = aggregateException.InnerExceptions.First();
            }

            // Gives the same answer as Is<NetworkFailureException>.
            return ex is NetworkFailureException;
        }
    }
}
