/*
 * Immutable holder for one set of login details (credential type, application name, user name and
 * password), set once in the constructor and exposed through read-only properties.
 */
namespace DordeTor.Library.Feature.Admin.Login
{
	public partial class Credential
	{
		private readonly string _applicationName;
		private readonly string _userName;
		private readonly string _password;

		private readonly CredentialType _credentialType;

		public CredentialType CredentialType { get { return _credentialType; } }

		public string ApplicationName { get { return _applicationName; } }

		public string UserName { get { return _userName; } }

		public string Password { get { return _password; } }

		public Credential(CredentialType credentialType, string applicationName, string userName, string password)
		{
			_applicationName = applicationName;
			_userName = userName;
			_password = password;
			_credentialType = credentialType;
		}


		/// <summary>
		/// Prints every field except the password, which is always shown as a fixed mask, so the
		/// text can go into logs.
		/// </summary>
		public override string ToString()
		{
			return $"CredentialType: {CredentialType}, ApplicationName: {ApplicationName}, UserName: {UserName}, Password: ****";
		}
	}
}
