/*
 * Interceptor contract: Intercept receives the whole InterceptorChain for its request and response
 * types and completes asynchronously.
 */
using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers
{
    public interface IRequestInterceptor<RequestType,ResponseType>
    {
        Task Intercept(InterceptorChain<RequestType, ResponseType> chain);
    }
}
