// Plain stand-in for Docentric's font set-up (computes nothing): the sources are only kept.
namespace Docentric.Drawing
{
    public abstract class FontSourceBase
    {
    }

    public class FolderFontSource : FontSourceBase
    {
        public FolderFontSource(string folderPath)
        {
            FolderPath = folderPath;
        }

        public string FolderPath { get; }
    }

    public static class FontManager
    {
        public static FontSourceBase[] FontsSources { get; private set; } = new FontSourceBase[0];

        public static void SetFontsSources(FontSourceBase[] fontSources) => FontsSources = fontSources;
    }
}
