/*
 * Upload request for an image: its file size and type.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireImageUploadRequest
    {
        [DataMember(Name = "filesize")]
        public long FileSize { get; set; }

        /// <summary>
        /// EmitDefaultValue false drops image_type when it holds the enum's default value.
        /// </summary>
        [DataMember(Name = "image_type", EmitDefaultValue = false)]
        public WireUploadImageType ImageType { get; set; }
    }
}
