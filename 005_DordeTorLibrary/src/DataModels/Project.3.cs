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

		/// <summary>
		/// The derived members below return the Value of their backing fields, so each reads
		/// whatever those fields hold at the time of the call.
		/// </summary>
		public DerivedCollection<HistorySet> RecentHistorySets =>
			_recentHistorySets.Value;

		public ITaskList TaskListAll => _all.Value;
		public ITaskList TaskListUnlisted => _unlisted.Value;

		/// <summary>
		/// Sits beside the real lists TaskListAll and TaskListUnlisted as a third ITaskList.
		/// </summary>
		public ITaskList CreateNewTaskList => _createNew.Value;

		public DerivedCollection<ITaskList> AllTaskLists => _allTaskLists.Value;

		public VersionSet CurrentVersionSet
		{
			get => _currentVersionSet;
			// The setter is private, so only Project can change which version set is current.
			private set => _currentVersionSet = value;
		}

		/// <summary>
		/// Global container properties are how these lists are mapped to storage through DbProject.
		/// </summary>
		[DbContainerProperty(DbContainerPropertyType.Global)]
		[Obsolete]
		public ChildObjectList<Comment> Comments { get; }

		/// <summary>
		/// Returns the Data of Comments itself, so both obsolete members expose the same comment
		/// collection rather than two separate ones.
		/// </summary>
		[Obsolete]
		public ObservableCollection<Comment> ProjectComments => Comments.Data;

		[DbContainerProperty(DbContainerPropertyType.Global)]
		public ChildObjectList<Snapshot> Snapshots { get; }

		/// <summary>
		/// Holds every user group, deleted ones included; UserGroups is the derived view of this
		/// list.
		/// </summary>
		[DbContainerProperty(DbContainerPropertyType.Global)]
		public ChildObjectList<UserGroup> UserGroupsIncludingDeleted { get; }

		public DerivedCollection<UserGroup> UserGroups =>
			_userGroups.Value;

		/// <summary>
		/// This holds all Punches that are relevant to normal operations.
		/// </summary>
		public DerivedCollection<Punch> TasksWithoutPendingOrArchived =>
			_tasksWithoutPendingOrArchived.Value;

		public DerivedCollection<PunchDefinition> PunchDefinitions =>
			_punchDefinitions.Value;

		public DerivedCollection<IProjectUser> ActiveUsersWithPendingInvitees =>
			_activeUsersWithPendingInvitees.Value;

		public DerivedCollection<IProjectUser> AllProjectAssociatedUsers =>
			_allProjectAssociatedUsers.Value;

		public DerivedCollection<ProjectUser> ActiveUsers =>
			_activeUsers.Value;

		public DerivedCollection<IAssignableObject> Assignables =>
			_assignables.Value;

		public DerivedCollection<IAssignableObject> ActiveAssignables =>
			_activeAssignables.Value;

		/// <summary>
		/// Exposed as a read-only list, so callers cannot add or remove attachments through it.
		/// </summary>
		public IReadOnlyList<IAttachment> ValidAttachments => _validAttachments.Value;

		public DerivedCollection<IRootCauseItem> RootCauseItems => _rootCauseItems.Value;

		/// <summary>
		/// The dictionary itself is handed out, so callers share one instance keyed by sheet uid;
		/// changes made through it are visible to every other reader.
		/// </summary>
		public Dictionary<string, List<BimLocation>> BimLocationsBySheetUid =>
			_bimLocationsBySheetUid.Value;

		public IEnumerable<Annotation> Annotations => _annotations.Value;

		public long MaxAnnotationSequence => _maxAnnotationSequence.Value;

		public bool UserCanManageRfis => _userCanManageRfis.Value;

		public ISheetRepository SheetRepository => _sheetRepository.Value;

		public IVersionSetRepository VersionSetRepository => _versionSetRepository.Value;

		#endregion
	}
}
