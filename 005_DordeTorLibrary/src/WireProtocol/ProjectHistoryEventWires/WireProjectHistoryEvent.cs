using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.DataModels;
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.ProjectHistoryEventWires 
{
    /// <summary>
    /// A generic project history event. Project history events are a derivative "view" or "subset" of journal entries, representing major changes to a project.
    /// Any journal entry changes that should be shared in the project history should be respectively represented here.
    /// </summary>
    [DataContract]
    public class WireProjectHistoryEvent : WireObject
    {
        /// <summary>
        /// The primary integer used for indexing events when in pagination
        /// </summary>
        [DataMember(Name = "project_ver")]
        public int ProjectVersion { get; set; }

        /// <summary>
        /// The type of this event. The type chosen has a great impact on the attributes this event will have.
        /// </summary>
        [DataMember(Name = "evtype")]
        public ProjectHistoryEventType Type { get; set; }

        #region Actor Attribution Properties

        /// <summary>
        /// The timestamp the event was created in UTC
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// The timestamp the event was created in the actor's local timezone
        /// </summary>
        [DataMember(Name = "user_created_at")]
        public DateTime UserCreatedAt { get; set; }

        /// <summary>
        /// Contains the creation UID
        /// </summary>
        [DataMember(Name = "created_by")]
        public string CreatedByEmail { get; set; }

        /// <summary>
        /// The timestamp the event was updated in UTC
        /// </summary>
        [DataMember(Name = "updated_on")]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Attributed UID for last event update
        /// </summary>
        [DataMember(Name = "updated_by")]
        public string UpdatedByEmail { get; set; }
 
        #endregion

        /// <summary>
        /// The upload group modified
        /// </summary>
        [DataMember(Name = "upload_group")]
        public string UploadGroupUid { get; set; }

        /// <summary>
        /// The annotation modified (pin, comment, registration point). The type of event can more specifically deduce the call being made.
        /// </summary>
        [DataMember(Name = "annotation")]
        public string AnnotationUid { get; set; }

        /// <summary>
        /// The annotation's visibility
        /// </summary>
        [DataMember(Name = "visibility")]
        public AnnotationVisibility Visibility { get; set; }

        /// <summary>
        /// The document modified
        /// </summary>
        [DataMember(Name = "attach")]
        public string DocumentUid { get; set; }

        /// <summary>
        /// The affected task
        /// </summary>
        [DataMember(Name = "punch")]
        public string TaskUid { get; set; }

        /// <summary>
        /// The affected task list
        /// </summary>
        [DataMember(Name = "issue_list_uid")]
        public string TaskListUid { get; set; }

        /// <summary>
        /// The affected tasks
        /// </summary>
        [DataMember(Name = "issue_uids")]
        public System.Collections.Generic.List<string> TaskUids { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The new status of this task
        /// </summary>
        [DataMember(Name = "new_status")]
        public string NewTaskStatus { get; set; }

        /// <summary>
        /// The old status of this task
        /// </summary>
        [DataMember(Name = "old_status")]
        public string OldTaskStatus { get; set; }

        /// <summary>
        /// The assignees added to the list
        /// </summary>
        [DataMember(Name = "assignees_added")]
        public System.Collections.Generic.List<string> TaskAddedAssigneeEmails { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The assignees removed from the list
        /// </summary>
        [DataMember(Name = "assignees_removed")]
        public System.Collections.Generic.List<string> TaskRemovedAssigneeEmails { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The followers added to the list
        /// </summary>
        [DataMember(Name = "followers_added")]
        public System.Collections.Generic.List<string> TaskAddedFollowerEmails { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The followers removed from the list
        /// </summary>
        [DataMember(Name = "followers_removed")]
        public System.Collections.Generic.List<string> TaskRemovedFollowerEmails { get; set; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The modified container UID
        /// </summary>
        [DataMember(Name = "container_uid")]
        public string FieldReportContainerUid { get; set; }

        /// <summary>
        /// A field report type with extra metadata information
        /// </summary>
        [DataMember(Name = "field_report_type")]
        public WireFieldReportTypeProjectEvent FieldReportType { get; set; }

        /// <summary>
        /// The field report
        /// </summary>
        [DataMember(Name = "field_report")]
        public WireFieldReportProjectEvent FieldReport { get; set; }

        /// <summary>
        /// The user uid associated in the permissions change
        /// </summary>
        [DataMember(Name = "user_id")]
        public string FieldReportUserUid { get; set; }

        /// <summary>
        /// The permissions the user had set.
        /// This can be Role.View.Permissions, if they don't have any explicit permissions set.
        /// </summary>
        [DataMember(Name = "permissions")]
        public string FieldReportPermissions { get; set; }

        /// <summary>
        /// The affected group (by UID)
        /// </summary>
        [DataMember(Name = "project_group_uid")]
        public string GroupUid { get; set; }

        /// <summary>
        /// The name for this new group
        /// </summary>
        [DataMember(Name = "project_group_name")]
        public string GroupName { get; set; }

        /// <summary>
        /// The previous name for this group
        /// </summary>
        [DataMember(Name = "project_group_old_name")]
        public string OldGroupName { get; set; }

        /// <summary>
        /// The email used to lookup a profile to match to this event.
        /// </summary>
        [DataMember(Name = "collab")]
        public string CollaboratorEmail { get; set; }

        /// <summary>
        /// If this event is is_admin, this is not a group change, this is a direct change to a single collaborator.
        /// </summary>
        [DataMember(Name = "is_admin")]
        public bool IsAdmin { get; set; }

        /// <summary>
        /// Only the top-level event calls back into the visitor; nested field report objects are
        /// reached through it.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectEvent(this);
        }
        /// <summary>
        /// Uids of the sheets affected by the event.
        /// </summary>
        [DataMember(Name = "sheets")]
        public System.Collections.Generic.List<string> SheetUids { get; set; } = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Emails of the users affected by the event.
        /// </summary>
        [DataMember(Name = "users")]
        public System.Collections.Generic.List<string> UserEmails { get; set; } = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Emails of the users added to a group, used together with GroupUid.
        /// </summary>
        [DataMember(Name = "users_added")]
        public System.Collections.Generic.List<string> UserEmailsAddedToGroup { get; set; } = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Emails of the users removed from a group, used together with GroupUid.
        /// </summary>
        [DataMember(Name = "users_removed")]
        public System.Collections.Generic.List<string> UserEmailsRemovedFromGroup { get; set; } = new System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// A representation for a single field report for a project event.
    /// See <see cref="WireProjectHistoryEvent.FieldReportType"/> for more details.
    /// </summary>
    [DataContract]
    public class WireFieldReportTypeProjectEvent : WireObject
    {
        /// <summary>
        /// The report date in UTC given by the server (not the user's)
        /// </summary>
        [DataMember(Name = "report_date")]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// This has no visitor callback, so it is only read through its parent event.
        /// </summary>
        public override void Accept(IWireVisitor visitor) { }
    }

    /// <summary>
    /// A representation for a container field report for a project event.
    /// See <see cref="WireProjectHistoryEvent.FieldReport"/> for more details.
    /// </summary>
    public class WireFieldReportProjectEvent : WireObject
    {
        /// <summary>
        /// The name of the container field report
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// This has no visitor callback, so it is only read through its parent event.
        /// </summary>
        public override void Accept(IWireVisitor visitor) { }
    }

    /// <summary>
    /// An basic event digest with a list of all the events included.
    /// The digest is offered in smaller chunks as configured by the API provider.
    /// Each chunk will have a new "version" attached to it that will increment on every request until <see cref="StartDate"/> is equal to the last <see cref="EndDate"/>
    /// You can stop querying for additional chunks once a chunk's range's end date equates to the last known end event.
    /// </summary>
    [DataContract]
    public class WireProjectHistoryEventsDigest : WireBaseObject
    {
        /// <summary>
        /// The list of ascending (oldest to newest) events
        /// </summary>
        [DataMember(Name = "events")]
        public System.Collections.Generic.List<WireProjectHistoryEvent> Events { get; set; }

        /// <summary>
        /// The snapshot version this chunk came from.
        /// </summary>
        [DataMember(Name = "project_ver")]
        public long ProjectVersion { get; set; }

        /// <summary>
        /// The start date in UTC for this chunk.
        /// Continuing queries will need to use this property's date value to find the latest event version on the server and then fetch events.
        /// </summary>
        [DataMember(Name = "start_t")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The end date in UTC for this chunk. When this value is equal to the last event on the server, the digest is complete.
        /// </summary>
        [DataMember(Name = "end_t")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The visitor handles the digest as a whole, and any contained events are handled from
        /// there.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectEventsDigest(this);
        }
    }
}
