/*
 * Splits a file name at its last dot, giving either the extension with its dot or the name without
 * it; a null name comes back as null from both.
 */
namespace DordeTor.Library.Utils
{
    public static class FileNameUtils
    {
        public static string GetExtension(string fileName)
        {
            if (fileName != null)
            {
                int i = fileName.LastIndexOf('.');

                // No dot or a trailing dot gives an empty string; "a.tar.gz" gives ".gz".
                return i == -1 || i == fileName.Length - 1
                    ? string.Empty
                    : fileName.Substring(i, fileName.Length - i);
            }

            return null;
        }

        public static string RemoveExtension(string fileName)
        {
            if (fileName != null)
            {
                int i = fileName.LastIndexOf('.');

                if (i != -1)
                    return fileName.Substring(0, i);
            }

            return fileName;
        }
    }
}
