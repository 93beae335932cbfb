/*
 * One project as shown in a project listing: its uid, name, size, page count, organization, role,
 * address profile, required features, timestamps and a user version counter. Several C# names
 * differ from their JSON keys (project_name, page_nb, role, user_ver). Code that looks members up
 * by JSON name must therefore use the DataMember names. Accept dispatches to VisitProjectListItem.
 */
using DordeTor.Library.DataModels;
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireProjectListItem : WireBaseObject
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "project_name")]
        public string Name { get; set; }

        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "page_nb")]
        public int PageCount { get; set; }

        [DataMember(Name = "sample_status")]
        public string SampleStatus { get; set; }

        [DataMember(Name = "organization_id")]
        public string OrganizationId { get; set; }

        [DataMember(Name = "role")]
        public WireRole LoggedInRole { get; set; }

        [DataMember(Name = "profile")]
        public WireProjectProfile Profile { get; set; }

        /// <summary>
        /// Feature identifiers kept as strings, with no check here against what the client
        /// supports.
        /// </summary>
        [DataMember(Name = "min_required_features")]
        public string[] MinimumRequiredFeatures { get; set; }

        /// <summary>
        /// Non-nullable, so a missing created_at or updated_on leaves DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "updated_on")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name = "user_ver")]
        public long PersonalAnnotationsVersion { get; set; }
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectListItem(this);
        }
    }
}
