/*
 * Request body that describes an attachment before upload: its size, file type and content type,
 * under snake_case JSON keys.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
  [DataContract]
  public class WireAttachmentUploadRequest
  {
    [DataMember(Name = "attachment_size")]
    public long AttachmentSize { get; set; }

    [DataMember(Name = "file_type")]
    public string FileType { get; set; }

    [DataMember(Name = "content_type")]
    public string ContentType { get; set; }
  }
}
