namespace DordeTor.Library.Feature.Admin.Login
{
	public partial class Credential
	{
		/// <summary>
		/// An entry that is not stored yet: empty user name and password.
		/// </summary>
		public Credential(CredentialType credentialType, string applicationName)
			: this(credentialType, applicationName, string.Empty, string.Empty)
		{
		}
	}
}
