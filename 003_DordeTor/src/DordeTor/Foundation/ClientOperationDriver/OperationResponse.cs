using System;
using DordeTor.Foundation.Network;

namespace DordeTor.Foundation.ClientOperationDriver
{
    /// <summary>
    /// The outcome of one client push operation: a network response, or an error that did not come
    /// from the network.
    /// </summary>
    public class OperationResponse
    {
        public NetworkResponse Response { get; }

        public Exception NonNetworkError { get; }

        /// <summary>Network failures may be retried; an error of the client's own may not.</summary>
        public bool Retryable => NonNetworkError == null && !Success();

        public OperationResponse(NetworkResponse response)
        {
            Response = response;
        }

        public OperationResponse(Exception error, bool isNetworkRelated = false)
        {
            if (isNetworkRelated)
                Response = new NetworkResponse(error);
            else
                NonNetworkError = error;
        }

        public bool Success()
        {
            return NonNetworkError == null && Response != null && Response.Exception == null
                   && Response.StatusCode >= 200 && Response.StatusCode < 300;
        }
    }
}
