/*
 * Contract for getting a new access token, refreshing the Oxygen token and obtaining proxy
 * credentials for a proxy URI.
 */
using SexyHttp;
using System.Threading.Tasks;

namespace DordeTor.Library.WireProtocol
{
    public interface IAuthenticator
    {
        Task<bool> ObtainNewAccessToken();
        Task<bool> RefreshOxygenToken();
        Task ObtainProxyCredentials(string proxyUri);
    }
}
