using System.Threading.Tasks;

namespace DordeTor.Library.Network.RequestHandlers
{
    /// <summary>
    /// HTTP decorator that allows interceding before and after a call to HttpClient.
    /// </summary>
    public interface IRequestInterceptor<RequestType, ResponseType>
    {
        /// <summary>
        /// Perform the actions needed before or after the call is performed
        /// </summary>
        /// <param name="chain">The chain of command containing next function to trigger</param>
        /// <returns>Task to await before continuing</returns>
        Task Intercept(InterceptorChain<RequestType, ResponseType> chain);
    }
}
