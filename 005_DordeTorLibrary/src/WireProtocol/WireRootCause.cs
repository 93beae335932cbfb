/*
 * Data contract for one root cause: name, creator and deleter uids, status string, owning category
 * uid and a default flag, dispatched through VisitRootCause.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire class for root cause as defined by the DordeTor API.
    /// </summary>
    [DataContract]
    public class WireRootCause : WireObject {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedByUid { get; set; }

        [DataMember(Name = "deleted_by")]
        public string DeletedByUid { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Despite the key name category, this holds a uid string, not a nested category object.
        /// </summary>
        [DataMember(Name = "category")]
        public string CategoryUid { get; set; }

        /// <summary>
        /// Nullable, so an absent is_default stays null instead of reading as false.
        /// </summary>
        [DataMember(Name = "is_default")]
        public bool? IsDefault { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRootCause(this);
        }
    }
}
