/*
 * Immutable token record pairing a token type and user name with an access token and a refresh
 * token, all set once through the constructor.
 */
namespace DordeTor.Library.Feature.Admin.Login
{
    public class CredentialInformation
    {
        public TokenType Type { get; }

        public string UserName { get; }

        public string AccessToken { get; }

        public string RefreshToken { get; }

        public CredentialInformation(TokenType type, string email, string accessToken, string refreshToken)
        {
            Type = type;
            // The constructor's email argument is what UserName returns.
            UserName = email;
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }
    }
}
