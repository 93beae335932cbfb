/*
 * Reads and writes recorded response files under the configured test recording directory. Both
 * methods turn the router's relative path into a local path with FixupRelativePath. Writing
 * creates any missing directories, overwrites existing files and stores UTF-8 text with a
 * byte-order mark.
 */
using System;
using System.IO;
using System.Text;
using DordeTor.Library;
using DordeTor.Foundation.Utils;

namespace DordeTor.Ui.Automation.Utils
{
    public class ClientResponseIO : IClientResponseIO
    {
        public static string TestRecordingDir { get => Configuration.GetTestRecordingPath(); }
        public string FetchResponse(string relativeDestinationPath)
        {
            relativeDestinationPath = FixupRelativePath(relativeDestinationPath);
            var filePath = Path.Combine(TestRecordingDir, relativeDestinationPath);

            if (File.Exists(filePath))
            {
                // Returns the whole file as text; if the file is missing, a FileNotFoundException
                // names the full path.
                return File.ReadAllText(filePath);
            }
            else
            {
                throw new FileNotFoundException($"Response file was not found at path: {filePath}");
            }
        }

        public bool WriteResponse(string relativeDestinationPath, string stringifiedRespsonse)
        {
            relativeDestinationPath = FixupRelativePath(relativeDestinationPath);
            var filePath = Path.Combine(TestRecordingDir, relativeDestinationPath);
            
            // Make sure directory exists
            var directory = Path.GetDirectoryName(filePath);
            Directory.CreateDirectory(directory);

            using var fs = File.Create(filePath);

            var encoding = new UTF8Encoding(true);
            var bytes = encoding.GetBytes(stringifiedRespsonse);
            fs.Write(bytes, 0, bytes.Length);
            return true;
        }

        static string FixupRelativePath(string relativePath)
        {
            // Drops one leading slash so that Path.Combine treats the path as relative rather than
            // rooted.
            if (relativePath.StartsWith('/'))
            {
                relativePath = relativePath[1..];
            }
            // For example, "/host/api/v1:item" becomes "host\api\v1_item" before the file name is
            // sanitized.
            relativePath = relativePath.Replace('/', '\\');
            relativePath = relativePath.Replace(':', '_');

            // Only the last segment is sanitized; directory segments keep their characters.
            var baseName = Path.GetFileName(relativePath);
            var sanitized = Library.Configuration.SanitizeFileName(baseName, "_");
            var dirName = Path.GetDirectoryName(relativePath);
            return Path.Combine(dirName, sanitized);
        }
    }
}
