using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wraps information about a snapshot that came from the server
    ///     Directly corresponds to the server's JSON API output for
    ///     snapshots
    ///     See CachedSnapshot for further notes about difference between sequence
    ///     and revision numbers
    /// </summary>
    [DataContract]
    public class WireSnapshot : WireObject, IWireHideableObject {
        /// <summary>
        /// Virtual and omitted when null so that WireSyncSnapshot can map these members to
        /// different server names.
        /// </summary>
        [DataMember(Name = "sheet", EmitDefaultValue = false)]
        public virtual string Sheet { get; set; }

        [DataMember(Name = "user_id", EmitDefaultValue = false)]
        public virtual string UserId { get; set; }

        /// <summary>
        /// Non-nullable long, so a missing size reads as 0.
        /// </summary>
        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "urls")]
        public WireSnapshotUrls Urls { get; set; }
        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "user_created_at")]
        public DateTime? UserCreatedDate { get; set; }

        [DataMember(Name = "updated_by")]
        public string UpdateBy { get; set; }

        [DataMember(Name = "updated_on")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Viewport values as a list of doubles, with the order set by the server.
        /// </summary>
        [DataMember(Name = "viewport")]
        public List<double> Viewport { get; set; }

        [DataMember(Name = "status")]
        public SnapshotStatus Status { get; set; }

        // This is the uid of the compare sheet (for one side snapshots which have a compare mode sheet).
        [DataMember(Name = "compare_sheet_uid")]
        public string CompareSheetUid { get; set; }

        // Marks this wire object as hidden. This is a local property that doesn't get serialized.
        // If this is set on a WireSnapshot, SQLSnapshot will not serialize this as a deleted object.
        public bool IsHidden { get; set; } = false;

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSnapshot(this);
        }

        /// <summary>
        /// Falls back to an empty string so that logging or string formatting never receives null.
        /// </summary>
        public override string ToString() {
            return Id ?? "";
        }
    }
}
