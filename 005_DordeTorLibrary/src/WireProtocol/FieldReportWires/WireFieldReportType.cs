using DordeTor.Library.DataModels;
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Wire format for field report type
    /// </summary>
    [DataContract]
    public class WireFieldReportType : WireObject
    {
        /// <summary>
        /// The project status
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// The name
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The project
        /// </summary>
        [DataMember(Name = "project")]
        public string ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the created by author
        /// </summary>
        /// <value>
        /// The created by.
        /// </value>
        [DataMember(Name = "created_by")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the updated by author
        /// </summary>
        /// <value>
        /// The updated by.
        /// </value>
        [DataMember(Name = "updated_by")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// The include weather
        /// </summary>
        [DataMember(Name = "inc_weather")]
        public bool IncludeWeather { get; set; }

        /// <summary>
        /// The include description
        /// </summary>
        [DataMember(Name = "inc_description")]
        public bool IncludeDescription { get; set; }

        /// <summary>
        /// The include template
        /// </summary>
        [DataMember(Name = "inc_Template")]
        public bool IncludeTemplate { get; set; }

        /// <summary>
        /// The include worklog
        /// </summary>
        [DataMember(Name = "inc_worklog")]
        public bool IncludeWorklog { get; set; }

        /// <summary>
        /// Gets or sets the date the type was created
        /// </summary>
        /// <value>
        /// The date the type was created.
        /// </value>
        [DataMember(Name = "user_created_at")]
        public DateTime UserCreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the created  date
        /// </summary>
        /// <value>
        /// The date the type was created.
        /// </value>
        [DataMember(Name = "created_at")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the updated  date
        /// </summary>
        /// <value>
        /// The updated date.
        /// </value>
        [DataMember(Name = "updated_at")]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Gets or sets the URLs
        /// </summary>
        /// <value>
        /// URL's that contain download location for thumbnail and fill files
        /// </value>
        [DataMember(Name = "urls")]
        public WireFieldReportUrls Urls { get; set; }

        /// <summary>
        /// Gets or sets the template
        /// </summary>
        /// <value>
        /// The Template
        /// </value>
        [DataMember(Name = "template")]
        public WireFieldReportFile Template { get; set; }

        /// <summary>
        /// Gets or sets the group permissions
        /// </summary>
        /// <value>
        /// The group Permissions
        /// </value>
        [DataMember(Name = "groups")]
        public WireFieldReportGroupPermissions[] GroupPermissions { get; set; }

        /// <summary>
        /// Gets or sets the user permissions
        /// </summary>
        /// <value>
        /// The user Permissions
        /// </value>
        [DataMember(Name = "users")]
        public WireFieldReportUserPermissions[] UserPermissions { get; set; }

        /// <summary>
        /// The field report form
        /// </summary>
        [DataMember(Name = "pg_form")]
        public WirePgForm PgForm { get; set; }

        /// <summary>
        /// The field report folder uid
        /// </summary>
        [DataMember(Name = "folder_uid")]
        public string FolderUid { get; set; }

        /// <summary>
        /// Gets or sets whether reviewers are allowed to see drafts made by others
        /// </summary>
        /// <value>
        /// Whether reviewers are allowed to see drafts made by others
        /// </value>
        [DataMember(Name = "allow_reviewer_draft_visibility")]
        public bool? AllowReviewerDraftVisibility { get; set; }

        /// <summary>
        /// Gets or sets whether assignees are allowed to co-edit drafts
        /// </summary>
        /// <value>
        /// Whether assignees are allowed to co-edit drafts
        /// </value>
        [DataMember(Name = "allow_assignee_draft_coediting")]
        public bool? AllowAssigneeDraftCoEditing { get; set; }

        /// <summary>
        /// Gets or sets whether a draft field report is assigned to another user
        /// </summary>
        [DataMember(Name = "allow_draft_assignee")]
        public bool? AllowDraftAssignee { get; set; }

        /// <summary>
        /// Gets or sets the template type
        /// </summary>
        [DataMember(Name = "template_type")]
        public string TemplateType { get; set; }

        /// <summary>
        /// Accepts the specified visitor
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(IWireVisitor visitor)
        {
            // Dispatches to the visitor's field report type handler. Nested parts such as the
            // URLs, template, permission arrays and form are not visited separately here.
            visitor.VisitFieldReportType(this);
        }
    }
}
