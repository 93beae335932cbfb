using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Foundation.Utils;
using DordeTor.Library.Database;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using ProjectUid = System.String;
using DordeTor.Library.DataModels.Mentions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.DataModels
{
    public partial class Project : EditableRootObject, IDocumentProvider
    {
        /// <summary>
        /// Ordered list of available rfi statuses
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<RfiStatus> RfiStatuses => rfiStatuses;

        /// <summary>
        /// Collection of WorkflowRfi objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<WorkflowRfi> WorkflowRfis => workflowRfis;

        /// <summary>
        /// Collection of custom workflow rfi statuses
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<WorkflowRfiStatus> WorkflowRfiStatuses => workflowRfiStatuses;


#pragma warning disable 618
        /// <summary>
        /// This is no longer used, it must remain in case there are any outstanding changes in the database
        /// from a previous version of the app
        /// </summary>
        [Obsolete("This is no longer used, it must remain in case there are any outstanding changes in the database from a previous version of the app", true)]
        public ChildObjectList<UserInitiatedFeedback> Feedbacks => userInitiatedFeedbacks;
#pragma warning restore 618

        /// <summary>
        /// Collection of user invitation objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<UserInvitation> UserInvitations => userInvitations;

        /// <summary>
        /// Collection of HistorySet objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<HistorySet> HistorySets => historySets;


        /// <summary>
        /// Collection of VersionSet objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<VersionSet> VersionSets => versionSets;

        /// <summary>
        /// Project layers
        /// </summary>
        public ImmutableHashSet<string> Layers { get; set; }

        /// <summary>
        /// Collection of UploadGroup objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<UploadGroup> UploadGroups => uploadGroups;

        /// <summary>
        /// Global database container of user events for this project. Like the other collections
        /// with this attribute, it is read-only, so the list instance is fixed once the project is
        /// constructed and changes are made through the list itself.
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<UserEvent> UserEvents => userEvents;

        /// <summary>
        /// Collection of field report objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<FieldReport> FieldReports => fieldReports;

        /// <summary>
        /// Collection of field report type objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<FieldReportType> FieldReportTypes => fieldReportTypes;

        /// <summary>
        /// Collection of field reports folders
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<Folder> FieldReportFolders => folders;

        /// <summary>
        /// Collection of bim location objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<BimLocation> BimLocations => bimLocations;

        /// <summary>
        /// Collection of bim model objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<BimModel> BimModels => bimModels;

        /// <summary>
        /// Collection of project history events, this list includes all project history events for the project
        /// including ones belonging to specific sheets. These events are not updated when receiving a project webSocket message.
        /// We set up this bidirectional relationship for the webappDB. We need the references for the undo navigation from master project history
        /// back to a specific sheet.
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<ProjectHistoryEvent> ProjectHistoryEvents => projectHistoryEvents;

        /// <summary>
        /// Collection of root cause objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<RootCause> RootCauses => rootCauses;

        /// <summary>
        /// Collection of root cause category objects
        /// </summary>
        [DbContainerProperty(DbContainerPropertyType.Global)]
        public ChildObjectList<RootCauseCategory> RootCauseCategories => rootCauseCategories;

        /// <summary>
        /// List of photo tag objects
        /// </summary>
        [Reactive]
        public Dictionary<string, List<IPhotoTagModel>> PhotoUIDToPhotoTags { get; private set; }

        /// <summary>
        /// List of photo tag objects
        /// </summary>
        [Reactive]
        public Dictionary<string, List<string>> PhotoTagNameToPhotoUIDs { get; private set; }

        /// <summary>
        /// Set of tag names
        /// </summary>
        [Reactive]
        public ImmutableHashSet<string> PhotoTagStrings { get; private set; }

        /// <summary>
        /// List of all punch rooms
        /// </summary>
        public DerivedCollection<string> PunchRooms => rooms;

        /// <summary>
        /// Gets the containing data model.
        /// </summary>
        /// <value>The data model.</value>
        public DataModel DataModel => _GetDataModel();

        /// <summary>
        /// Read-only sequence of sheets exposed as the project's current set. It has no setter, so
        /// the same enumerable instance lives for the project's lifetime. Whether it is
        /// re-evaluated on each enumeration or holds a fixed snapshot depends on what is assigned
        /// to it at construction.
        /// </summary>
        public IEnumerable<Sheet> CurrentSet => _GetSheetHistoryItems();
    }
}
