using System;

namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Type of token
    /// </summary>
    public enum TokenType
    {
        /// <summary>
        /// Explicit values keep the numbers stable if this enum is persisted or sent across a
        /// boundary; do not renumber.
        /// </summary>
        DordeTor = 0,
        /// <summary>
        /// Oxygen sessions carry a refresh token, which is why SetOxygenCredentials takes one and
        /// SetDordeTorCredentials does not.
        /// </summary>
        Oxygen   = 1,
    }

    /// <summary>
    /// Interface to manage logging in and establishing an authenticated session
    /// </summary>
    public interface ICredentialManager
    {
        /// <summary>
        /// Event sent when Credentials are updated
        /// </summary>
        event EventHandler<CredentialsUpdatedArgs> CredentialsUpdated;

        /// <summary>
        /// Gets the user information stored in the Credential Manager
        /// </summary>
        /// <returns>The stored credential information</returns>
        CredentialInformation GetCredentials();

        /// <summary>
        /// Updates the user information in the Credential Manager
        /// </summary>
        /// <param name="userName">User name to store</param>
        /// <param name="accessToken">Access Token to store</param>
        void SetDordeTorCredentials(string userName, string accessToken);

        /// <summary>
        /// Updates the user information in the Credential Manager
        /// </summary>
        /// <param name="userName">User name to store</param>
        /// <param name="accessToken">Access Token to store</param>
        /// <param name="refreshToken">Refresh Token to store</param>
        void SetOxygenCredentials(string userName, string accessToken, string refreshToken);

        /// <summary>
        /// Gets the proxy credentials stored in the Credential Manager.
        /// </summary>
        /// <returns>The proxy credential</returns>
        Credential GetProxyCredentials();

        /// <summary>
        /// Sets the Proxy Credentials in the Credential Manager.
        /// </summary>
        /// <param name="userName">The proxy username.</param>
        /// <param name="token">The proxy token.</param>
        void SetProxyCredentials(string userName, string token);

        /// <summary>
        /// Sets the user name in the credential manager for auto fill in the login window
        /// </summary>
        /// <param name="userName">User name to set</param>
        void SetUserName(string userName);

        /// <summary>
        /// Clears all data associated with users
        /// Otherwise, clears Username, and refresh_token in credential manager and Access Token in local storage
        /// </summary>
        void ClearUserInformation();

        /// <summary>
        /// Clears Access Token in credential manager and Refresh Token in local storage
        /// </summary>
        void ClearUserTokens();

        /// <summary>
        /// Completely clears all the stored login information
        /// </summary>
        void Clear();
    }
}
