/*
 * Pairs a version label, which collectors use as an output subfolder name, with its data
 * directory.
 */
using System.IO;

namespace DordeTor.Diagnostics
{
    public class AppVersionDirectory
    {
        public string Version { get; set; }
        public DirectoryInfo Path { get; set; }

        public AppVersionDirectory(string version, DirectoryInfo path)
        {
            Version = version;
            Path = path;
        }
    }
}
