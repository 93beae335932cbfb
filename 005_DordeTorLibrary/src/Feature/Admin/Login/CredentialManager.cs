using System;
using DordeTor.Foundation.Logging;
using DordeTor.Library.Feature.Common;
using DordeTor.Library.Foundation;

namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Known set of supported credential types.
    /// </summary>
    public enum CredentialType
    {
        /// <summary>
        /// The numbering starts at 1 and the numbers are fixed, so a stored value keeps its meaning
        /// only while each member keeps its number.
        /// </summary>
        Generic = 1,

        /// <summary>
        /// Credentials are passwords for Windows domains.
        /// </summary>
        DomainPassword = 2,

        /// <summary>
        /// The credential is a digital certificate.
        /// </summary>
        DomainCertificate = 3,

        DomainVisiblePassword = 4,

        GenericCertificate = 5,

        DomainExtended = 6,

        /// <summary>
        /// Marks one past the last real type, 7.
        /// </summary>
        Maximum = 7,

        /// <summary>
        /// Works out to 7 + 1000 = 1007.
        /// </summary>
        MaximumEx = (Maximum + 1000),
    }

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
