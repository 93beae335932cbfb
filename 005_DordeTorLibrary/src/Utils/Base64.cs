/*
 * Converts strings to and from Base64 through UTF-8 bytes; a null input is treated as an empty
 * string, so it never reaches the conversion.
 */
using System.Text;
using System;

namespace DordeTor.Library.Utils
{
    public static class Base64
    {
        public static string Decode(string input)
        {
            var decodedBytes = Convert.FromBase64String(input ?? "");
            return Encoding.UTF8.GetString(decodedBytes);
        }

        public static string Encode(string input)
        {
            var inputBytes = Encoding.UTF8.GetBytes(input ?? "");
            return Convert.ToBase64String(inputBytes);
        }
    }
}
