/*
 * Contract for looking up the auth type from an auth init request.
 */
using SexyHttp;
using System.Threading.Tasks;

namespace DordeTor.Library.WireProtocol
{
    public interface IAccAuthLookupApi
    {
        Task<WireAuthenticationInitResponse> LookupAuthType(WireAuthInitRequest body);
    }
}
