/*
 * Maps each AcceptedFileTypes purpose to the file extensions it accepts, written with leading
 * dots, and to a broader file category. Each static property calls Get once, when the type is
 * initialized, and returns that same array on every read, while Get builds a new array on each
 * call. The attachment and spreadsheet lists come from the keys of DocumentInfo.AllDocumentTypes.
 */
using System.Linq;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{   
    public static class AcceptedFiles
    {
        public static string[] Photos { get; } = Get(AcceptedFileTypes.PhotosFileTypes);
        public static string[] PhotosOrVideos { get; } = Get(AcceptedFileTypes.PhotosOrVideosFileTypes);
        public static string[] Attachments { get; } = Get(AcceptedFileTypes.AttachmentFileTypes);
        public static string[] Pdf { get; } = Get(AcceptedFileTypes.Pdf);
        public static string[] Spreadsheets { get; } = Get(AcceptedFileTypes.Spreadsheets);
        public static string[] Pugs { get; } = Get(AcceptedFileTypes.Pug);

        public static string[] Get(Utils.AcceptedFileTypes purpose) =>         purpose switch
        {
            AcceptedFileTypes.PhotosFileTypes => new[] {".jpeg", ".jpg", ".png"},
            AcceptedFileTypes.PhotosOrVideosFileTypes => new[] { ".jpeg", ".jpg", ".png", ".mp4" },
            AcceptedFileTypes.AttachmentFileTypes => DocumentInfo.AllDocumentTypes.Select(x => x.Key).ToArray(),
            AcceptedFileTypes.Pdf => new[] {".pdf"},
            AcceptedFileTypes.Spreadsheets => DocumentInfo.AllDocumentTypes.Where(x => x.Value == DocumentType.Spreadsheet).Select(x => x.Key).ToArray(),
            AcceptedFileTypes.Pug => new[] {".pug"},
            _ => new string[0]
        };

        public static FileTypeCategory GetCategory(AcceptedFileTypes type) =>
            type switch
            {
                AcceptedFileTypes.PhotosFileTypes => FileTypeCategory.Photos,
                AcceptedFileTypes.PhotosOrVideosFileTypes => FileTypeCategory.Photos,
                _ => FileTypeCategory.Documents,
            };
    }
}
