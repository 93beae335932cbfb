/*
 * Adapts a delegate into an interceptor by awaiting it with the chain. The delegate must call
 * Proceed itself for later interceptors to run.
 */
using System;
using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers {
  public class RequestInterceptorAction<RequestType, ResponseType> : IRequestInterceptor<RequestType, ResponseType> {
    private readonly Func<InterceptorChain<RequestType, ResponseType>, Task> Func;

    public RequestInterceptorAction(Func<InterceptorChain<RequestType, ResponseType>, Task> func) {
      Func = func;
    }

    public async Task Intercept(InterceptorChain<RequestType, ResponseType> chain) {
      await Func(chain);
    }
  }
}
