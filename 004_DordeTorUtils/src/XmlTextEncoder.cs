namespace DordeTor.Utils
{
    /// <summary>
    /// Escapes text for use inside XML element content or attribute values.
    /// </summary>
    public static class XmlTextEncoder
    {
        public static string Encode(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }
    }
}
