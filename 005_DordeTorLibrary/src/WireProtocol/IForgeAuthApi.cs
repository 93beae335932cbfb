/*
 * Contract for exchanging a code verifier and auth code for tokens, refreshing and revoking them;
 * the nullable responses mean callers must handle null.
 */
using System.Threading.Tasks;

namespace DordeTor.Library.WireProtocol
{
    public interface IForgeAuthApi
    {
        Task<WireOxygenAuthResponse?> Authenticate(string codeVerifier,
            string? authCode,
            string? redirectUri);

        Task<WireOxygenAuthResponse?> RefreshToken(string? refreshToken);

        Task RevokeToken(string? accessToken);
    }
}
