/*
 * Request and response bodies for sign-in. The init request sends an email and returns the auth
 * type, a redirect URL and whether the AU data center is enabled. The Oxygen exchange sends a code
 * verifier and auth code and receives access and refresh tokens plus the user's id, email and
 * new-user flag. The refresh and logout requests each carry only the refresh token.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
  [DataContract]
  public class WireAuthenticationInitResponse
  {
    [DataMember(Name = "auth_type")]
    public AuthType AuthType { get; set; }

    [DataMember(Name = "redirect_url")]
    public string RedirectUrl { get; set; }

    [DataMember(Name = "au_enabled")]
    public bool AuDataCenterEnabled { get; set; }
  }
	
	[DataContract]
	public class WireAuthInitRequest
	{
		[DataMember(Name="email")]
		public string UserEmail { get; set; }

		[DataMember(Name = "device_type")]
		public string DeviceType { get; private set; }

		/// <summary>
		/// The only constructor, so every init request is created with an email.
		/// </summary>
		public WireAuthInitRequest(string email)
		{
			UserEmail = email;
			DeviceType = "windows";
		}
	}

  
  [DataContract]
  public class WireOxygenAuthRequest
  {
    [DataMember(Name = "code_verifier")]
    public string CodeVerifier { get; set; }

    [DataMember(Name = "auth_code")]
    public string AuthCode { get; set; }

    /// <summary>
    /// Both values are required to build the request; neither is checked for null here.
    /// </summary>
    public WireOxygenAuthRequest(string verifier, string authCode)
    {
      CodeVerifier = verifier;
      AuthCode = authCode;
    }
  }
  
  [DataContract]
  public class WireOxygenAuthResponse
  {
    [DataMember(Name = "access_token")]
    public string AccessToken { get; set; }

    [DataMember(Name = "refresh_token")]
    public string RefreshToken { get; set; }

    [DataMember(Name = "oxygen_id")]
    public string OxygenId { get; set; }

    [DataMember(Name = "email")]
    public string Email { get; set; }

    /// <summary>
    /// A public field rather than a property; DataMember maps fields the same way.
    /// </summary>
    [DataMember(Name = "is_new_user")]
    public bool IsNewUser;
  }

  [DataContract]
  public class WireOxygenRefreshTokenRequest
  {
    [DataMember(Name = "refresh_token")]
    public string RefreshToken { get; set; }

    public WireOxygenRefreshTokenRequest(string refreshToken)
    {
      RefreshToken = refreshToken;
    }
  }
  
  [DataContract]
  public class WireOxygenLogoutRequest
  {
    [DataMember(Name = "refresh_token")]
    public string RefreshToken { get; set; }

    public WireOxygenLogoutRequest(string refreshToken)
    {
      RefreshToken = refreshToken;
    }
  }
}
