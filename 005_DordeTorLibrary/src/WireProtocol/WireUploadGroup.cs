/*
 * Describes an upload group as received over the wire: its publish status, version naming,
 * timestamps, the emails of the people involved, placemark rendering state, and its sheets and
 * files. Every property is a serializer-filled DataMember, and Accept passes the object to
 * VisitUploadGroup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUploadGroup : WireObject
    {
        [DataMember(Name="status")]
        public UploadGroupStatus Status { get; set; }

        [DataMember(Name="version_name")]
        public string VersionName { get; set; }

        [DataMember(Name="version_set_uid")]
        public string VersionSetUid { get; set; }

        /// <summary>
        /// Nullable, so a group without a publish time reads as null; the non-nullable dates below
        /// stay at DateTime.MinValue if their key is absent.
        /// </summary>
        [DataMember(Name="published_on")]
        public DateTime? PublishedDate { get; set; }

        [DataMember(Name="updated_on")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name="created_at")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Both email properties hold addresses; the uploader's address is read from the bare
        /// "email" key, not from an "uploaded_by" key.
        /// </summary>
        [DataMember(Name="published_by")]
        public string PublishedByEmail { get; set; }

        [DataMember(Name="email")]
        public string UploadedByEmail { get; set; }

        [DataMember(Name="name")]
        public string Name { get; set; }

        [DataMember(Name="placemarks_rendering_status")]
        public string PlacemarksRenderingStatus { get; set; }

        [DataMember(Name="placemarks_rendering_version")]
        public int? PlacemarksRenderingVersion { get; set; }

        [DataMember(Name="history_set_association_enabled")]
        public bool HistorySetAssociationEnabled { get; set; }

        [DataMember(Name = "sheets")]
        public List<string> Sheets { get; set; }

        [DataMember(Name="files")]
        public List<WireUploadGroupFile> Files { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUploadGroup(this);
        }
    }
}
