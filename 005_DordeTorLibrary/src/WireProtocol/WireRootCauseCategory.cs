/*
 * Data contract for a root cause category: name, creator and deleter uids, and nullable deleted
 * and default flags, dispatched through VisitRootCauseCategory.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire class for root cause category as defined by the DordeTor API.
    /// </summary>
    [DataContract]
    public class WireRootCauseCategory : WireObject {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedByUid { get; set; }

        [DataMember(Name = "deleted_by")]
        public string DeletedByUid { get; set; }

        /// <summary>
        /// Both flags are nullable, so a missing key is kept apart from an explicit false.
        /// </summary>
        [DataMember(Name = "is_deleted")]
        public bool? IsDeleted { get; set; }

        [DataMember(Name = "is_default")]
        public bool? IsDefault { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRootCauseCategory(this);
        }
    }
}
