/*
 * Holds one RFI reference, a reference type plus a target Uid copied from its wire form, with
 * value equality on both fields so instances compare and hash by content.
 */
using System.Collections.Generic;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [WireType(typeof(WireRfiReference))]
    public class JournaledRfiReference : IEqualityComparer<JournaledRfiReference>
    {
        [PropertyId("238d4a27-c8d7-4e5b-a7dc-b8e713805fc2")]
        public ReferenceType Type { get; set; }
        [PropertyId("47a31eb0-45c8-4635-99e5-3c787bf80b86")]
        public string TargetUid { get; set; }

        public JournaledRfiReference()
        {
        }

        public JournaledRfiReference(WireRfiReference rfiReference)
        {
            Type = rfiReference.Type;
            TargetUid = rfiReference.ReferenceId;
        }

        /// <summary>
        /// The same instance or two nulls are equal; one null against a non-null is not equal.
        /// </summary>
        public bool Equals(JournaledRfiReference x, JournaledRfiReference y)
        {
            return ReferenceEquals(x, y) ||
                   (x != null && y != null &&
                    x.Type == y.Type &&
                    x.TargetUid == y.TargetUid);
        }

        public int GetHashCode(JournaledRfiReference obj)
        {
            // A null TargetUid hashes as zero, so only the type contributes, which stays
            // consistent with Equals treating two null Uids as equal.
            var objTargetHash = obj.TargetUid is null ? 0 : obj.TargetUid.GetHashCode();
            return obj.Type.GetHashCode() ^ objTargetHash;
        }

        public override bool Equals(object obj)
        {
            return Equals(this, obj as JournaledRfiReference);
        }

        public override int GetHashCode()
        {
            return GetHashCode(this);
        }
    }
}
