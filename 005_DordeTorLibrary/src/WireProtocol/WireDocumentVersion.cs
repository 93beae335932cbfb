/*
 * One stored version of a document, tied to it by document_uid, with its size, creation time and
 * the storage key sent as s3_key.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireDocumentVersion : WireObject
    {
        [DataMember(Name = "document_uid")]
        public string DocumentUid { get; set; }

        /// <summary>
        /// A long, so sizes beyond the int range fit.
        /// </summary>
        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "s3_key")]
        public string S3Key { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitDocumentVersion(this);
        }
    }
}
