/*
 * Request body describing a file to upload, with its attachment size, file type and content type
 * serialized under snake_case keys.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTaskBulkImportUploadRequest
    {
        [DataMember(Name = "attachment_size")]
        public long FileSize { get; set; }

        [DataMember(Name = "file_type")]
        public string FileType { get; set; }

        [DataMember(Name = "content_type")]
        public string ContentType { get; set; }
    }
}
