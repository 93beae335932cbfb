using System;
using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers {

  /// <summary>
  /// This interceptor will call an action directly on the request object and expects a response object to be returned.
  /// It will stuff that response object into the chain as a good samaritan to other interceptors
  /// NOTE: this assumes your action moves the request &lt;-&gt; response!!!!
  /// </summary>
  public class RequestInterceptorRequestAction<RequestType, ResponseType> : IRequestInterceptor<RequestType, ResponseType>
  {
    private readonly Func<RequestType, Task<ResponseType>> Func;

    public RequestInterceptorRequestAction(Func<RequestType, Task<ResponseType>> func)
    {
      Func = func;
    }

    /// <summary>
    /// Calls the action only while no response is set, so an earlier interceptor can short-circuit
    /// the network. Proceed is still called so later interceptors run.
    /// </summary>
    public async Task Intercept(InterceptorChain<RequestType, ResponseType> chain)
    {
      // For value-type responses, the default value counts as unset.
      if (chain.Response == null || chain.Response.Equals(default(ResponseType)))
      {
        chain.Response = await Func(chain.Request);
      }

      await chain.Proceed(chain.Request);
    }
  }
}
