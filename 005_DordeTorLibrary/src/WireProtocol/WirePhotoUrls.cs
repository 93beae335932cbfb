/*
 * File and thumbnail locations of a photo, held as two strings read from the JSON members file and
 * thumbnail.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoUrls : JsonObjectBase
    {
        [DataMember(Name = "file")]
        public string File { get; set; }

        [DataMember(Name = "thumbnail")]
        public string Thumbnail { get; set; }
    }
}
