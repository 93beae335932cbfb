/*
 * File type groups a picker may accept; None is 0.
 */
namespace DordeTor.Library.Utils
{
    public enum AcceptedFileTypes
    {
        None,
        PhotosFileTypes,
        PhotosOrVideosFileTypes,
        AttachmentFileTypes,
        Pdf,
        Spreadsheets,
        Pug
    }
}
