/*
 * Immutable holders for login data. Credential holds a stored credential's type, application name,
 * user and password. CredentialInformation holds the token set used after login, and
 * CredentialsUpdatedArgs carries an updated set to listeners.
 */
namespace DordeTor.Library.Feature.Admin.Login {
  public partial class Credential {
    /// <summary>
    /// The backing fields are readonly and set only in the constructor, so a Credential never
    /// changes after creation.
    /// </summary>
    private readonly string _applicationName;
    private readonly string _userName;
    private readonly string _password;
    private readonly CredentialType _credentialType;

    public CredentialType CredentialType => _credentialType;

    public string ApplicationName => _applicationName;

    public string UserName => _userName;

    public string Password => _password;
    
    public Credential(CredentialType credentialType, string applicationName, string userName, string password) {
      _applicationName = applicationName;
      _userName = userName;
      _password = password;
      _credentialType = credentialType;
    }

    public override string ToString() {
      // The returned text contains every field, the password included.
      return $"CredentialType: {CredentialType}, ApplicationName: {ApplicationName}, UserName: {UserName}, Password: {Password}";
    }
  }

  public class CredentialInformation {
    public TokenType Type { get; }
    public string UserName { get; }
    public string AccessToken { get; }
    public string RefreshToken { get; }

    /// <summary>
    /// The email parameter is stored as UserName.
    /// </summary>
    public CredentialInformation(TokenType type, string email, string accessToken, string refreshToken) {
      Type = type;
      UserName = email;
      AccessToken = accessToken;
      RefreshToken = refreshToken;
    }
  }

  public class CredentialsUpdatedArgs {
    public CredentialInformation Credentials { get; }

    public CredentialsUpdatedArgs(CredentialInformation info) {
      Credentials = info;
    }
  }
}
