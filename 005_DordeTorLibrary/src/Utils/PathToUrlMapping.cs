/*
 * Translates between local file paths under one base folder and URLs under one base URL, in both
 * directions. Both bases are lower-cased and stripped of their trailing separator at construction,
 * and incoming paths and URLs are lower-cased too, so matching ignores case.
 */
using System;
using System.IO;

namespace DordeTor.Library.Utils
{
    public class PathToUrlMapping
    {
        public string BaseUrl { get; }
        public string BaseFolderPath { get; }

        public PathToUrlMapping(string baseUrl, string baseFolderPath)
        {
            BaseUrl = baseUrl.ToLower().TrimEnd('/');
            BaseFolderPath = baseFolderPath.ToLower().TrimEnd('\\');
        }

        public string GetUrl(string filePath)
        {
            // Skip looking for paths that don't exist so _empty_ attachments
            // don't open in their own listing
            if (string.IsNullOrWhiteSpace(filePath)) return null;

            //strip the extended-length path prefix so the path can be
            //compared against the base folder
            if (filePath.StartsWith(@"\\?\"))
            {
                filePath = filePath.Substring(@"\\?\".Length);
            }
            string baseFolderPath = BaseFolderPath;
            if (BaseFolderPath.StartsWith(@"\\?\"))
            {
                baseFolderPath = baseFolderPath.Substring(@"\\?\".Length);
            }


            filePath = filePath.ToLower();
            if (!filePath.StartsWith(baseFolderPath))
            {
                // Relative paths are joined to the base folder. With base folder "C:\Data\",
                // "Docs\A.pdf" becomes "c:\data\docs\a.pdf" and then BaseUrl + "/docs/a.pdf".
                filePath = Path.Combine(baseFolderPath, filePath.TrimStart('\\'));
            }

            return filePath.Replace(baseFolderPath, BaseUrl).Replace('\\', '/');
        }

        public string GetFilePath(string url)
        {
            var urlUri = new Uri(url);
            // The query and fragment are dropped, escapes are decoded and BaseUrl is removed. So
            // BaseUrl + "/docs/a%20b.pdf?x=1" maps to "c:\data\docs\a b.pdf" once GetFullPath
            // normalizes the joined path.
            var relativeUrl = Uri
                    .UnescapeDataString(urlUri.GetLeftPart(UriPartial.Path))
                    .ToLower()
                    .Replace(BaseUrl, "")
                    .TrimStart('/')
                    .Replace('/', '\\');

            return Path.GetFullPath(Path.Combine(BaseFolderPath, relativeUrl));
        }
    }
}
