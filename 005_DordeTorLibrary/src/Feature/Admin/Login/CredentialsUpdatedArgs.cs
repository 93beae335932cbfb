/*
 * Event argument that wraps the updated CredentialInformation and exposes it read-only through
 * Credentials.
 */
namespace DordeTor.Library.Feature.Admin.Login
{
    public class CredentialsUpdatedArgs
    {
        public CredentialInformation Credentials { get; }

        public CredentialsUpdatedArgs(CredentialInformation info)
        {
            Credentials = info;
        }
    }
}
