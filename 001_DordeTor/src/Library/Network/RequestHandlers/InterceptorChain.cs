/*
 * Runs a request through a queue of interceptors. Each interceptor can change Request, set
 * Response and pass control on by calling Proceed. Start throws on an empty queue or when no
 * interceptor set a response. The queue is used up as it runs, so one chain serves one request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers
{
  public class InterceptorChain<RequestType, ResponseType> {
    public RequestType Request;
    public ResponseType Response;

    private readonly Queue<IRequestInterceptor<RequestType, ResponseType>> Interceptors;

    /// <summary>
    /// The final interceptor, when given, is queued after every listed one.
    /// </summary>
    public InterceptorChain(List<IRequestInterceptor<RequestType, ResponseType>> interceptors, IRequestInterceptor<RequestType, ResponseType> finalInterceptor = null) {
      Interceptors = new Queue<IRequestInterceptor<RequestType, ResponseType>>(interceptors);

      if (finalInterceptor != null)
      {
        Interceptors.Enqueue(finalInterceptor);
      }
    }

    /// <summary>
    /// Start the chain.
    /// </summary>
    /// <returns>ResponseType.  Request is also now set.</returns>
    public async Task<ResponseType> Start(RequestType request) {
      if(Interceptors.Count == 0) {
        throw new NetworkInterceptorException($"Cannot start interceptor chain with no interceptors.");
      }

      await Proceed(request);

      if (Response == null) {
        throw new NetworkInterceptorException($"Something in the call chain must set the response.");
      }

      return Response;
    }

    public async Task Proceed(RequestType request) {
      Request = request;
      if (Interceptors.Count > 0) {
        // Dequeuing means each interceptor runs at most once. An interceptor that never calls
        // Proceed ends the chain there.
        var interceptor = Interceptors.Dequeue();
        await interceptor.Intercept(this);
      }
    }
  }

  class NetworkInterceptorException: Exception {
    public NetworkInterceptorException(string message) : base(message) { }
  }
}
