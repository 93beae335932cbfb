/*
 * Exposes the project's derived and child collections, task lists, current version set and
 * repositories as read-only properties over private fields. Most getters return a stored field, so
 * every caller shares the same instance. Annotations, MaxAnnotationSequence and UserCanManageRfis
 * instead call a helper on every read, so their results are recomputed each time and never cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Newtonsoft.Json;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Utils.Collections;
using Punch = DordeTor.Library.DataModels.Punch;

namespace DordeTor.Library.DataModels
{
	public partial class Project : EditableRootObject, IDocumentProvider
	{
		#region Properties

		public DerivedCollection<HistorySet> RecentHistorySets =>
			recentHistorySets;

		public ITaskList TaskListAll => taskListAll;
		public ITaskList TaskListUnlisted => taskListUnlisted;

		/// <summary>
		/// Reading this returns the stored task list field; the getter does not create a new list.
		/// </summary>
		public ITaskList CreateNewTaskList => taskListCreateNew;

		public DerivedCollection<ITaskList> AllTaskLists => allTaskLists;

		public VersionSet CurrentVersionSet
		{
			get => currentVersionSet;
			// The setter is private, so only code inside Project can replace the current version
			// set.
			private set => currentVersionSet = value;
		}

		[DbContainerProperty(DbContainerPropertyType.Global)]
		[Obsolete]
		public ChildObjectList<Comment> Comments => comments;

		[Obsolete]
		public ObservableCollection<Comment> ProjectComments => observableComments;

		[DbContainerProperty(DbContainerPropertyType.Global)]
		public ChildObjectList<Snapshot> Snapshots => snapshots;

		[DbContainerProperty(DbContainerPropertyType.Global)]
		public ChildObjectList<UserGroup> UserGroupsIncludingDeleted => userGroupsIncludingDeleted;

		public DerivedCollection<UserGroup> UserGroups =>
			userGroups;

		/// <summary>
		/// This holds all Punches that are relevant to normal operations.
		/// </summary>
		public DerivedCollection<Punch> TasksWithoutPendingOrArchived =>
			openPunches;

		public DerivedCollection<PunchDefinition> PunchDefinitions =>
			punchDefinitions;

		public DerivedCollection<IProjectUser> ActiveUsersWithPendingInvitees =>
			activeUsersWithPendingInvitees;

		public DerivedCollection<IProjectUser> AllProjectAssociatedUsers =>
			allProjectUsers;

		public DerivedCollection<ProjectUser> ActiveUsers =>
			activeUsers;

		public DerivedCollection<IAssignableObject> Assignables =>
			allAssignables;

		public DerivedCollection<IAssignableObject> ActiveAssignables =>
			allActiveAssignables;

		/// <summary>
		/// Typed as IReadOnlyList, so callers cannot add or remove attachments through this
		/// property.
		/// </summary>
		public IReadOnlyList<IAttachment> ValidAttachments => visibleAttachments;

		public DerivedCollection<IRootCauseItem> RootCauseItems => rootCauseItems;

		/// <summary>
		/// Returns the dictionary itself, so any change a caller makes alters the project's own
		/// map.
		/// </summary>
		public Dictionary<string, List<BimLocation>> BimLocationsBySheetUid =>
			bimLocationsByKey;

		/// <summary>
		/// Rebuilt from the sheets on each access; hold the result if it is enumerated more than
		/// once.
		/// </summary>
		public IEnumerable<Annotation> Annotations => CollectAnnotationsFromSheets();

		public long MaxAnnotationSequence => _FindHighestAnnotationSequenceNumber();

		/// <summary>
		/// Evaluated at every access, so the answer reflects state at the moment of the call.
		/// </summary>
		public bool UserCanManageRfis => _UserIsAuthorizedToManageAndDeleteRfis();

		public ISheetRepository SheetRepository => sheetRepository;

		public IVersionSetRepository VersionSetRepository => versionSetRepository;

		#endregion
	}
}
