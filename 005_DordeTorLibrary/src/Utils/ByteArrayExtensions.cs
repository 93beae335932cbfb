/*
 * Base64 with '+' and '/' swapped for '-' and '_' and the '=' padding trimmed.
 */
using System;
using JetBrains.Annotations;

namespace DordeTor.Library.Utils
{
    public static class ByteArrayExtensions
    {
        public static string UrlSafeBase64Encode([NotNull] this byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
