/*
 * Sets up a project from its summary: the constructor creates an empty child list for each kind of
 * record, then builds filtered, merged, ordered and capped views on top of those lists, adds
 * lookup indexes and change handlers, and finally creates the sheet, version set and attachment
 * repositories. The views rebuild themselves from their source lists, so code that changes a base
 * list such as Punches or Users also changes every view built on it. The public accessors and
 * lookups below pass straight through to private helpers of the same class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JetBrains.Annotations;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
	using Resources = DordeTor.Localization.Resources;
	public partial class Project : EditableRootObject, IDocumentProvider
	{
		/// <summary>
		/// Returns the repository that the constructor creates in its last step.
		/// </summary>
		public IAttachmentRepository AttachmentRepository { get
			{
				return attachmentRepository;
			} }
		/// <summary>
		/// Each read calls the reload helper again; no result is kept here.
		/// </summary>
		public IObservable<Unit> AggregateStatusChanged { get
			{
				return _GetOnDemandReload();
			} }

		/// <summary>
		/// The plain lists are assigned first because the derived views further down are built from
		/// them through their properties. The summary gives the driver for the base class, the Uid
		/// and the event source for sheet views.
		/// </summary>
		public Project(ProjectSummary summary) : base(summary.Driver)
		{
			Uid = summary.Uid;
			projectSummary = summary;
			sheets = new ChildObjectList<Sheet>(null);
			punches = new ChildObjectList<Punch>(null);
			issueLists = new ChildObjectList<IssueList>(null);
			photos = new ChildObjectList<Photo>(null);
			taskTypeDefinitions = new ChildObjectList<TaskTypeDefinition>(null);
			comments = new ChildObjectList<Comment>(null);
			// Layers starts as an empty immutable set, not null.
			Layers = ImmutableHashSet<string>.Empty;
			roles = new ChildObjectList<Role>(null);
			users = new ChildObjectList<ProjectUser>(null);
			restrictedUsers = new ChildObjectList<ProjectUser>(null);
			attachments = new ChildObjectList<Attachment>(null);
			rfis = new ChildObjectList<Rfi>(null);
			rfiStatuses = new ChildObjectList<RfiStatus>(null);
			snapshots = new ChildObjectList<Snapshot>(null);
			userGroupsIncludingDeleted = new ChildObjectList<UserGroup>(null);
			userEvents = new ChildObjectList<UserEvent>(null);
			fieldReports = new ChildObjectList<FieldReport>(null);
			fieldReportTypes = new ChildObjectList<FieldReportType>(null);
			folders = new ChildObjectList<Folder>(null);
			workflowRfis = new ChildObjectList<WorkflowRfi>(null);
			workflowRfiStatuses = new ChildObjectList<WorkflowRfiStatus>(null);
			userInvitations = new ChildObjectList<UserInvitation>(null);
			bimLocations = new ChildObjectList<BimLocation>(null);
			projectHistoryEvents = new ChildObjectList<ProjectHistoryEvent>(null);
			rootCauses = new ChildObjectList<RootCause>(null);
			rootCauseCategories = new ChildObjectList<RootCauseCategory>(null);
			historySets = new ChildObjectList<HistorySet>(null);
			versionSets = new ChildObjectList<VersionSet>(null);
			uploadGroups = new ChildObjectList<UploadGroup>(null);
			bimModels = new ChildObjectList<BimModel>(null);
			userInitiatedFeedbacks = new ChildObjectList<UserInitiatedFeedback>(null);
			// A punch stays in this view only while both Pending and IsArchived are false. A
			// pending punch and an archived punch are both left out.
			openPunches = Punches.DeriveFilterByProperty(x => x.Pending, x => !x).DeriveFilterByProperty(x => x.IsArchived, x => !x);
			// These three lists all read from Punches. The All and Create New lists accept every
			// punch. The Unlisted list keeps only punches whose IssueList is null.
			taskListAll = new VirtualTaskList(this, Resources.AllIssues, 0, Punches, ListType.All, _ => true, _ => true);
			taskListUnlisted = new VirtualTaskList(this, Resources.UnlistedIssues, 1, Punches, ListType.Unlisted, x => x.IssueList == null, _ => true);
			taskListCreateNew = new VirtualTaskList(this, Resources.CreateNewList, 0, Punches, ListType.Unlisted, _ => true, _ => true);
			// Issue lists are sorted by Name, ignoring case, and the All and Unlisted lists are
			// put in front of them. The subscription is stored so that the chain can be released
			// later.
			allTaskLists = IssueLists.DeriveOrder(new NaturalSortComparer<ITaskList>(x => x.Name, StringComparer.InvariantCultureIgnoreCase)).RegisterTo(out allTaskListsSubscription).ChainPrefixes(TaskListAll, TaskListUnlisted);
			punchDefinitionsWithoutGeneral = new ChildObjectList<PunchDefinition>(null);
			// A General category that is built in memory goes in front of the stored definitions.
			// It has Position -1, no abbreviation and the fixed GeneralCategoryUid.
			punchDefinitions = PunchDefinitionsWithoutGeneral.DerivePrefixes(new PunchDefinition(this)
			{
				Abbreviation = null,
				Name = Resources.TaskGeneralCategory,
				Position = -1,
				Uid = PunchDefinition.GeneralCategoryUid
			});
			// Hidden attachments are left out, and the rest are exposed through the IAttachment
			// interface.
			visibleAttachments = Attachments.DeriveFilterByProperty(x => x.IsHidden, x => !x).ChainProjection<Attachment, IAttachment>(x => x, true);
			// Only users whose Status is Removed are excluded.
			activeUsers = Users.DeriveFilterByProperty(x => x.Status, x => x != UserStatus.Removed);
			// Pending invitations are shown as project users, so that active users and invitees
			// form one list. Restricted users are added to that list only in allProjectUsers.
			var invitationProjection = UserInvitations.DeriveProjection<UserInvitation, IProjectUser>(x => x, true);
			activeUsersWithPendingInvitees = ActiveUsers.ChainMerge<IProjectUser>(invitationProjection);
			allProjectUsers = ActiveUsersWithPendingInvitees.DeriveMerge<IProjectUser>(RestrictedUsers);
			userGroups = UserGroupsIncludingDeleted.DeriveFilterByProperty(x => x.IsDeleted, x => !x);
			// The filter is checked again whenever a punch's Room changes. Empty room names are
			// dropped, and each room name appears once.
			rooms = Punches.DeriveFilter(x => !string.IsNullOrEmpty(x.Room), x => x.WhenAnyValue(y => y.Room).ToUnit()).ChainProjection(x => x.Room, true).ChainDistinct();
			// A history set counts as recent once any of its versions has a LastViewed value. Sets
			// are ordered by their latest view, newest first, and a null maximum sorts as
			// DateTime.MinValue. The list is cut to RecentSheetLimit.
			recentHistorySets = HistorySets.DeriveFilter(x => x.Versions.Any(y => y.LastViewed != null), ObserveSheetsLastViewed).ChainOrderDescending(x => x.Versions.Max(y => y.LastViewed) ?? DateTime.MinValue, ObserveSheetsLastViewed).ChainCap(RecentSheetLimit);
			// The comparer casts every item to IRichTextString and compares by DisplayString.
			var comparer = new NaturalSortComparer<IAssignableObject>(x => ((IRichTextString)x).DisplayString);
			// Assignables combine users and user groups in one sorted list. The next line does the
			// same but uses only active users.
			allAssignables = Users.DeriveProjection<ProjectUser, IAssignableObject>(x => x, true).ChainMerge<IAssignableObject>(UserGroups).ChainOrder(comparer).RegisterTo(out allAssignablesSubscription);
			allActiveAssignables = ActiveUsers.DeriveProjection<ProjectUser, IAssignableObject>(x => x, true).ChainMerge<IAssignableObject>(UserGroups).ChainOrder(comparer).RegisterTo(out allActiveAssignablesSubscription);
			rootCauseItems = RootCauseCategories.DeriveMerge<IRootCauseItem>(RootCauses.DeriveProjection<RootCause, IRootCauseItem>(x => x, true));
			sheetViewEventSubscription = summary.Events.EntityViewed.With<ISheet>().Subscribe(x =>
			{
				// The event is cast with as, and the viewed sheet is marked with the event's
				// Source.
				SheetViewedEventArgs eventArgs = x as SheetViewedEventArgs;
				eventArgs.Entity.MarkViewed(eventArgs.Source);
			});
			// These indexes fill the lookup dictionaries for users by email and user Uid, for
			// upload groups and for issue lists.
			Users.Index(x => x.User.Email, projectUsersByEmail);
			Users.Index(x => x.User.Uid, projectUsersByUserUid);
			UploadGroups.Index(x => x.Uid, uploadGroupByUid);
			IssueLists.Index(x => x.Uid, issueListByUid);
			Roles.ChildObjectListCollectionChanged += delegate(object sender, ChildObjectListChangedEventArgs<Role> args)
			{
				// When a role is removed from the list, its permissions are cleared. A change with
				// no removed role leaves permissions alone.
				if (args.Removed != null)
				{
					args.Removed.Permissions.Clear();
				}
			};
			VersionSets.ChildObjectListCollectionChanged += OnVersionSetsChanged;
			// Each repository gets this project.
			sheetRepository = new PgSheetRepository(this);
			versionSetRepository = new PgVersionSetRepository(this);
			attachmentRepository = new PgAttachmentRepository(this);
		}

		/// <summary>
		/// The IDisposable from the calculation goes straight back to the caller.
		/// </summary>
		public IDisposable PopulateCommentCounts()
		{
			return _ReviveContextPhotoCommentCountCalculation();
		}

		public IDisposable PopulatePhotoTags()
		{
			return _ReviveContextPhotoTagsAndTagPhotosCalculation();
		}

		public Role DefaultRole { get
			{
				return _GetDefaultRole();
			} set
			{
				_SetDefaultRole(value);
			} }

		public void ResetLoggedInRole()
		{
			_ResetLoggedInRole();
		}

		/// <summary>
		/// Each tuple holds a display name and an oxygen id, in that order, going by the method's
		/// name.
		/// </summary>
		public IEnumerable<ValueTuple<string, string>> GetDisplayNameOxygenIdTupleList()
		{
			return _GetOxygenIdNameKeyValues();
		}

		public string GetDisplayNameByOxygenId([CanBeNull] string oxygenId)
		{
			return _GetDisplayNameByOxygenId(oxygenId);
		}

		public string GetRoleNameByUid(string roleUid)
		{
			return _GetRoleNameByUid(roleUid);
		}

		public string GetCompanyNameByUid(string companyUid)
		{
			return _GetCompanyNameByUid(companyUid);
		}

		/// <summary>
		/// This lookup and the ones after it take a single uid; an unknown uid gives null.
		/// </summary>
		public Sheet GetSheetByUid(string sheetUid)
		{
			return _FindSheetByUid(sheetUid);
		}

		public Punch GetTaskByUid(string uid)
		{
			return _FindPunchByUid(uid);
		}

		public IssueList GetTaskListByUid(string uid)
		{
			return _FindIssueListByUid(uid);
		}

		public PunchDefinition GetStampDefinitionByUid(string uid)
		{
			return _FindPunchDefinitionByUid(uid);
		}

		public Photo GetPhotoByUid(string uid)
		{
			return _FindPhotoByUid(uid);
		}

		public Attachment GetAttachmentByUid(string uid)
		{
			return _FindAttachmentByUid(uid);
		}
	}
}
