/*
 * Builds Basic-style tokens by joining key and value with a colon, encoding the result as ASCII,
 * then as Base64. For example, user "u" and password "p" give Base64 of "u:p", which is "dTpw".
 */
using System.Text;

namespace DordeTor.Library.WireProtocol {
  public static class DordeTorApiAuthentication {
    private static string Encode(string authKey, string authValue) {
      var authHeaderRaw = authKey + ":" + authValue;
      // ASCII encoding turns any non-ASCII character into a question mark before the Base64 step.
      var authHeaderRawBytes = Encoding.ASCII.GetBytes(authHeaderRaw);
      return System.Convert.ToBase64String(authHeaderRawBytes);
    }

    public static string BuildAuthenticationToken(string userName, string password) {
      return Encode(userName, password);
    }

    public static string BuildAuthenticationToken(string accessToken) {
      return Encode(accessToken, @""""""); // two double-quote characters
    }
  }
}
