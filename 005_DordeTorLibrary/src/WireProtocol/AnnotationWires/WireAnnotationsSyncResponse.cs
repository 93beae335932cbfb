/*
 * Three contracts make up one annotation sync reply: the current part maps string keys to live
 * photos and annotations, the deleted part lists the uids of removed ones, and the response wraps
 * both with a next sync token, a user version and two flags. Each Accept calls the matching Visit
 * method on IWireVisitor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.AnnotationWires
{
    [DataContract]
    public class WireAnnotationsSyncCurrentPart : WireBaseObject
    {
        [DataMember(Name="photos")]
        public Dictionary<string, WirePhoto> Photos { get; set; }

        [DataMember(Name="annotations")]
        public Dictionary<string, WireAnnotation> Annotations { get; set; }

        /// <summary>
        /// A part built in code starts with empty, non-null dictionaries, so callers can add to or
        /// enumerate them without null checks.
        /// </summary>
        public WireAnnotationsSyncCurrentPart()
        {
            Annotations = new Dictionary<string, WireAnnotation>();
            Photos = new Dictionary<string, WirePhoto>();
        }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitAnnotationsSyncCurrentPart(this);
        }
    }

    /// <summary>
    /// This class has no constructor, so both uid arrays start null until they are set.
    /// </summary>
    [DataContract]
    public class WireAnnotationsSyncDeletedPart : WireBaseObject
    {
        [DataMember(Name="annotations")]
        public string[] AnnotationUids { get; set; }

        [DataMember(Name = "photos")]
        public string[] PhotoUids { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitAnnotationsSyncDeletedPart(this);
        }
    }

    [DataContract]
    public class WireAnnotationsSyncResponse : WireBaseObject
    {
        [DataMember(Name="current")]
        public WireAnnotationsSyncCurrentPart Current { get; set; }

        [DataMember(Name="deleted")]
        public WireAnnotationsSyncDeletedPart Deleted { get; set; }

        [DataMember(Name="next_sync_token")]
        public string NextSyncToken { get; set; }

        [DataMember(Name="user_ver")]
        public long UserVersion { get; set; }

        [DataMember(Name="force_refresh")]
        public bool ForceRefresh { get; set; }

        /// <summary>
        /// The property is non-nullable, so it reads false when never set.
        /// </summary>
        [DataMember(Name="more_data")]
        public bool MoreData { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitAnnotationsSyncResponse(this);
        }
    }
}
