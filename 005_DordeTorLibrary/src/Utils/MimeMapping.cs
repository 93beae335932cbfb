using HeyRed.Mime;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// The content type sent with an uploaded file, from its extension (MimeTypesMap's table);
    /// an unknown extension gives application/octet-stream.
    /// </summary>
    public static class MimeMapping
    {
        public static string GetMimeMapping(string fileName) => MimeTypesMap.GetMimeType(fileName);
    }
}
