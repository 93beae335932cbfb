/*
 * Holds one project history entry: its type, who created or updated it and when, and slots for the
 * subjects an entry can concern, such as sheets, uploads, annotations, documents, tasks, field
 * reports, groups, collaborators and RFIs. Every member is a plain auto-property with no checks,
 * so which slots are filled depends on the code that builds the event. Old/New pairs hold a value
 * before and after a change.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DordeTor.Foundation.Models;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using TaskStatus = DordeTor.Library.Feature.Collaboration.Tasks.ViewModels.TaskStatus;

namespace DordeTor.Library.DataModels
{
    public partial class ProjectHistoryEvent : ProjectObject
    {
        public ProjectHistoryEventType Type { get; set; }

        public List<string> UserEmails { get; set; }

        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Nullable, unlike CreatedAt, so an entry can have no update time.
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        public User CreatedBy { get; set; }

        public User UpdatedBy { get; set; }

        // Sheets
        public List<Sheet> Sheets { get; set; }

        // Uploads
        public UploadGroup UploadGroup { get; set; }

        // Annotations
        public Annotation Annotation { get; set; }

        public AnnotationVisibility? Visibility { get; set; }

        public Document Document { get; set; }

        public Punch Task { get; set; }

        public List<Punch> Tasks { get; set; }

        public IssueList TaskList { get; set; }

        public TaskStatus NewTaskStatus { get; set; }

        public TaskStatus OldTaskStatus { get; set; }

        /// <summary>
        /// Assignee and follower changes are split into added and removed lists rather than stored
        /// as full before/after sets.
        /// </summary>
        public List<string> TaskAddedAssignees { get; set; }

        public List<string> TaskRemovedAssignees { get; set; }

        public List<string> TaskAddedFollowers { get; set; }

        public List<string> TaskRemovedFollowers { get; set; }

        public string FieldReportContainerUid { get; set; }

        public FieldReportType FieldReportType { get; set; }

        public FieldReport FieldReport { get; set; }

        public User FieldReportUser { get; set; }

        public Dictionary<FieldReportPermissions, bool> FieldReportPermissions { get; set; }

        // Group
        public UserGroup Group { get; set; }

        public string GroupName { get; set; }

        public string OldGroupName { get; set; }

        public List<User> UsersAddedToGroup { get; set; }

        public List<User> UsersRemovedFromGroup { get; set; }

        public User Collaborator { get; set; }

        /// <summary>
        /// Nullable, so "not set" stays distinct from true or false.
        /// </summary>
        public bool? IsAdmin { get; set; }

        public List<JournaledRfiReference> NewRfiReferences { get; set; }

        public List<JournaledRfiReference> OldRfiReferences { get; set; }

        public List<ProjectUser> NewRfiAssignees { get; set; }

        public List<ProjectUser> OldRfiAssignees { get; set; }

        public RfiStatus NewRfiStatus { get; set; }

        public RfiStatus OldRfiStatus { get; set; }

        public Rfi Rfi { get; set; }

        /// <summary>
        /// Identifies a changed RFI property by reflection, and the object-typed values below can
        /// hold whatever type that property has.
        /// </summary>
        public PropertyInfo RfiProperty { get; set; }

        public object NewRfiValue { get; set; }

        public object OldRfiValue { get; set; }

        /// <summary>
        /// Only the project is required, and every other property keeps its default, null for
        /// references and nullable types.
        /// </summary>
        public ProjectHistoryEvent(Project project)
            : base(project)
        {
        }
    }
}
