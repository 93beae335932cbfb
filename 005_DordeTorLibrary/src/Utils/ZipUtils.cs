using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Writes zip archives of local files and unpacks downloaded ones.
    /// </summary>
    public static class ZipUtils
    {
        /// <summary>
        /// Writes a new archive at zipPath (replacing any file there) holding each file under its
        /// desired name.
        /// </summary>
        public static Task ZipFiles(string zipPath, IEnumerable<FileToZip> files)
        {
            return Task.Run(() =>
            {
                File.Delete(zipPath);
                using var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create);
                foreach (var file in files)
                {
                    archive.CreateEntryFromFile(file.FilePath, file.DesiredNameInZip);
                }
            });
        }

        public static void UnzipToDirectory(string zipPath, string directory)
        {
            Directory.CreateDirectory(directory);
            ZipFile.ExtractToDirectory(zipPath, directory, true);
        }
    }
}
