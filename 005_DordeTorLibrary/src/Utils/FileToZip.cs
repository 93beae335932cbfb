/*
 * Pairs a file on disk with the entry name it should get inside a zip passed to ZipUtils.ZipFiles.
 */
namespace DordeTor.Library.Utils
{
    public struct FileToZip
    {
        public string FilePath { get; set; }
        public string DesiredNameInZip { get; set; }

        public FileToZip(string filePath, string desiredNameInZip)
        {
            FilePath = filePath;
            DesiredNameInZip = desiredNameInZip;
        }
    }
}
