/*
 * Holds the fields sent to create a document or folder, each serialized under the snake_case name
 * in its DataMember attribute; Accept passes the request to the visitor's create-document method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Creates a document or folder; an empty ParentUid places it at the top level.
    /// </summary>
    [DataContract]
    public class WireCreateDocumentRequest : WireBaseObject
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "s3_key")]
        public string S3Key { get; set; }

        [DataMember(Name = "key_signature")]
        public string KeySignature { get; set; }

        [DataMember(Name = "parent_uid")]
        public string ParentUid { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Size is a long, so it is always written, as 0 when unset, while unset string members are
        /// written as null.
        /// </summary>
        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "file_type")]
        public string FileType { get; set; }

        /// <summary>
        /// DocumentType goes out under "type", a different name from the property.
        /// </summary>
        [DataMember(Name = "type")]
        public string DocumentType { get; set; }

        [DataMember(Name = "version_uid")]
        public string VersionUid { get; set; }

        [DataMember(Name = "namespace")]
        public string Namespace { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitCreateDocumentRequest(this);
        }
    }
}
