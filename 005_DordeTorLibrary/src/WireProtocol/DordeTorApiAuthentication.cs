/*
 * Turns a key and value into a token: joins them as "key:value", encodes that as ASCII bytes and
 * returns the Base64 text. The token comes from either a user name and password or an access token
 * paired with a literal two-quote value.
 */
using System.Text;

namespace DordeTor.Library.WireProtocol
{
    public static class DordeTorApiAuthentication
    {
        private static string Encode(string authKey, string authValue)
        {
            string formatted = authKey + ":" + authValue;
            // ASCII encoding replaces any non-ASCII character with '?', so such characters do not
            // survive into the token.
            byte[] base64Format = Encoding.ASCII.GetBytes(formatted);
            return System.Convert.ToBase64String(base64Format);
        }

        public static string BuildAuthenticationToken(string userName, string password)
        {
            return Encode(userName, password);
        }

        public static string BuildAuthenticationToken(string accessToken)
        {
            return Encode(accessToken, "\"\"");
        }
    }
}
