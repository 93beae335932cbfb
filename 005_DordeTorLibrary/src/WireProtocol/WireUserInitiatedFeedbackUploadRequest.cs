/*
 * Announces a feedback file upload by its UID and size; FileSize is an int, so values above
 * int.MaxValue cannot be represented.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUserInitiatedFeedbackUploadRequest
    {
        [DataMember(Name = "filesize")]
        public int FileSize { get; set; }

        [DataMember(Name = "file_uid")]
        public string FileUid { get; set; }
    }
}
