/*
 * Data contract for a sheet: name, description, url set, tags, uid, created and updated dates,
 * width and height, and uids for attachments, version set, history set and upload group. Both
 * dates go through Iso8601DateTimeConverter when Newtonsoft.Json handles this type. Sheets also
 * compare by name, so collections of them can be sorted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Sheet.
    /// </summary>
    [DataContract]
    public class WireSheet : WireBaseObject, IComparable {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "urls")]
        public WireSheetUrls Urls { get; set; }

        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }

        [DataMember(Name = "uid")]
        public string Id { get; set; }

        /// <summary>
        /// Not nullable, unlike the RFI dates, so a missing value is left as DateTime.MinValue. The
        /// Newtonsoft attribute applies only under Newtonsoft.Json; DataContract serializers ignore
        /// it.
        /// </summary>
        [DataMember(Name = "created_at")]
        [Newtonsoft.Json.JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "updated_on")]
        [Newtonsoft.Json.JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name = "width")]
        public int Width { get; set; }

        [DataMember(Name = "height")]
        public int Height { get; set; }

        [DataMember(Name = "attachments")]
        public string[] AttachmentUids { get; set; }

        [DataMember(Name = "version_set_uid")]
        public string VersionSetUid { get; set; }

        [DataMember(Name = "history_set_uid")]
        public string HistorySetUid { get; set; }

        [DataMember(Name = "status")]
        public WireSheetStatus Status { get; set; }

        [DataMember(Name = "upload_group")]
        public string UploadGroupUid { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheet(this);
        }

        /// <summary>
        /// Orders sheets by Name with String.Compare, which is culture-sensitive. A null Name sorts
        /// before any non-null name, and two null names compare equal; for example, "Sheet A"
        /// against "Sheet B" gives a negative result. Any argument that is not a WireSheet, null
        /// included, returns 1, so this sheet sorts after it.
        /// </summary>
        public int CompareTo(object obj) {
            var sheet = obj as WireSheet;
            if (sheet == null) {
                return 1;
            }

            return String.Compare(Name, sheet.Name);
        }
    }
}
