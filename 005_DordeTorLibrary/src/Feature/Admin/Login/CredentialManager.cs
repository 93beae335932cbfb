using System;

namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Credential store. CredentialsUpdated is raised through an EventHandler with
    /// CredentialsUpdatedArgs.
    /// </summary>
    public interface ICredentialManager
    {
        event EventHandler<CredentialsUpdatedArgs> CredentialsUpdated;

        CredentialInformation GetCredentials();

        void SetDordeTorCredentials(string userName, string accessToken);

        /// <summary>
        /// Oxygen takes a refresh token as well as an access token, unlike the DordeTor setter.
        /// </summary>
        void SetOxygenCredentials(string userName, string accessToken, string refreshToken);

        Credential GetProxyCredentials();

        void SetProxyCredentials(string userName, string token);

        void SetUserName(string userName);

        /// <summary>
        /// The three clear methods are separate: user information, tokens only, or everything.
        /// </summary>
        void ClearUserInformation();

        void ClearUserTokens();

        void Clear();
    }
}
