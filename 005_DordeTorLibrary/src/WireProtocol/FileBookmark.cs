using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// One file of an upload group as stored in DbUploadGroup.FileUids: its uid and the date it
    /// was recorded.
    /// </summary>
    public class FileBookmark
    {
        public string Uid { get; }
        public DateTime Date { get; }

        public FileBookmark(string uid, DateTime date)
        {
            Uid = uid;
            Date = date;
        }
    }

    public static class FileBookmarkExtensions
    {
        public static string AsJsonString(this IEnumerable<FileBookmark> bookmarks) => JsonConvert.SerializeObject(bookmarks);
    }
}
