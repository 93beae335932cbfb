using System.IO;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// A file on this machine, by its path.
    /// </summary>
    public class LocalFile
    {
        public string Path { get; }

        public LocalFile(string path)
        {
            Path = path;
        }
    }

    public static class AttachmentSize
    {
        /// <summary>
        /// Whether the file's content is offline (a placeholder whose data is not on this disk).
        /// </summary>
        public static bool AttachmentIsOffline(LocalFile file)
        {
            return (File.GetAttributes(file.Path) & FileAttributes.Offline) != 0;
        }
    }
}
