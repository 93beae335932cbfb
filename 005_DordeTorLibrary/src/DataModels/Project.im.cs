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
		public IAttachmentRepository AttachmentRepository { [OriginalMethod("get_AttachmentRepository$Original")]get
			{
				// When no handler is active for this getter, the plain implementation runs and no
				// invocation object is built. Otherwise the handler receives the call and can
				// reach that same implementation through Proceed.
				if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, attachmentRepositoryGetMethod, attachmentRepositoryProperty)) return GetAttachmentRepositoryOriginal();
				return ((IProxy)this).InvocationHandler.InvokeT<IAttachmentRepository>(new InvocationT<IAttachmentRepository>(this, ((IProxy)this).InvocationHandler, attachmentRepositoryGetMethod, attachmentRepositoryProperty, new object[0], new Func<Invocation, IAttachmentRepository>(AttachmentRepositoryGetInvocation.Proceed)));
			} }
		public IObservable<Unit> AggregateStatusChanged { [OriginalMethod("get_AggregateStatusChanged$Original")]get
			{
				if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, aggregateStatusChangedGetMethod, aggregateStatusChangedProperty)) return GetAggregateStatusChangedOriginal();
				return ((IProxy)this).InvocationHandler.InvokeT<IObservable<Unit>>(new InvocationT<IObservable<Unit>>(this, ((IProxy)this).InvocationHandler, aggregateStatusChangedGetMethod, aggregateStatusChangedProperty, new object[0], new Func<Invocation, IObservable<Unit>>(AggregateStatusChangedGetInvocation.Proceed)));
			} }

		/// <summary>
		/// Every child list is created before any view derived from it. The derived views read
		/// those lists here, so moving an assignment below its first use would dereference an unset
		/// field.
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
			// Open tasks are those that are neither pending nor archived. Both filters follow
			// their property, so a task leaves or rejoins this view when either flag changes.
			openPunches = Punches.DeriveFilterByProperty(x => x.Pending, x => !x).DeriveFilterByProperty(x => x.IsArchived, x => !x);
			// These three virtual lists must exist before allTaskLists is built, because that
			// chain puts TaskListAll and TaskListUnlisted ahead of the real lists.
			taskListAll = new VirtualTaskList(this, Resources.AllIssues, 0, Punches, ListType.All, _ => true, _ => true);
			// The unlisted view keeps only tasks whose IssueList is null. The number before
			// Punches is 1 here and 0 for the other two lists.
			taskListUnlisted = new VirtualTaskList(this, Resources.UnlistedIssues, 1, Punches, ListType.Unlisted, x => x.IssueList == null, _ => true);
			taskListCreateNew = new VirtualTaskList(this, Resources.CreateNewList, 0, Punches, ListType.Unlisted, _ => true, _ => true);
			// Real lists are sorted by name in natural order, ignoring case, so "List 2" sorts
			// before "List 10". The two virtual lists are then placed in front. The subscription
			// kept in allTaskListsSubscription keeps the ordering live.
			allTaskLists = IssueLists.DeriveOrder(new NaturalSortComparer<ITaskList>(x => x.Name, StringComparer.InvariantCultureIgnoreCase)).RegisterTo(ref allTaskListsSubscription).ChainPrefixes(TaskListAll, TaskListUnlisted);
			punchDefinitionsWithoutGeneral = new ChildObjectList<PunchDefinition>(null);
			// The general category is added in front of the defined categories and is not stored
			// among them. Its Position of -1 and fixed Uid let code recognise it in every session.
			// A null Abbreviation sets it apart from categories that have one.
			punchDefinitions = PunchDefinitionsWithoutGeneral.DerivePrefixes(new PunchDefinition(this)
			{
				Abbreviation = null,
				Name = Resources.TaskGeneralCategory,
				Position = -1,
				Uid = "DFE9D8A0-878B-40AB-876E-9F4E9CD05247"
			});
			// Hidden attachments are left out. A change to IsHidden moves an attachment into or
			// out of this view.
			visibleAttachments = Attachments.DeriveFilterByProperty(x => x.IsHidden, x => !x).ChainProjection<Attachment, IAttachment>(x => x, true);
			// Removed users stay in Users, which keeps them available to lookups and to
			// allAssignables. They are left out of ActiveUsers.
			activeUsers = Users.DeriveFilterByProperty(x => x.Status, x => x != UserStatus.Removed);
			var invitationProjection = UserInvitations.DeriveProjection<UserInvitation, IProjectUser>(x => x, true);
			// Pending invitations are shown as project users, so invitees appear next to active
			// members before they accept.
			activeUsersWithPendingInvitees = ActiveUsers.ChainMerge<IProjectUser>(invitationProjection);
			// Restricted users are added only to the full set. ActiveUsersWithPendingInvitees does
			// not contain them.
			allProjectUsers = ActiveUsersWithPendingInvitees.DeriveMerge<IProjectUser>(RestrictedUsers);
			// Deleted groups stay in UserGroupsIncludingDeleted and are filtered out here.
			userGroups = UserGroupsIncludingDeleted.DeriveFilterByProperty(x => x.IsDeleted, x => !x);
			// Room names come from tasks with a non-empty Room, with each name listed once. The
			// filter watches each task's Room, so editing it updates the set.
			rooms = Punches.DeriveFilter(x => !string.IsNullOrEmpty(x.Room), x => x.WhenAnyValue(y => y.Room).ToUnit()).ChainProjection(x => x.Room, true).ChainDistinct();
			// Only history sets with at least one viewed version are kept. They are ordered by
			// their latest view time, newest first, and cut to RecentSheetLimit. A null maximum
			// becomes DateTime.MinValue, which places that set last.
			recentHistorySets = HistorySets.DeriveFilter(x => x.Versions.Any(y => y.LastViewed != null), ObserveHistorySetChanged).ChainOrderDescending(x => x.Versions.Max(y => y.LastViewed) ?? DateTime.MinValue, ObserveHistorySetChanged).ChainCap(RecentSheetLimit);
			// Users and groups are sorted together by display string, so one list mixes both kinds
			// in natural order.
			var comparer = new NaturalSortComparer<IAssignableObject>(x => ((IRichTextString)x).DisplayString);
			// This list includes removed users, while the next one uses ActiveUsers only. Both
			// include only groups that are not deleted.
			allAssignables = Users.DeriveProjection<ProjectUser, IAssignableObject>(x => x, true).ChainMerge<IAssignableObject>(UserGroups).ChainOrder(comparer).RegisterTo(ref allAssignablesSubscription);
			allActiveAssignables = ActiveUsers.DeriveProjection<ProjectUser, IAssignableObject>(x => x, true).ChainMerge<IAssignableObject>(UserGroups).ChainOrder(comparer).RegisterTo(ref allActiveAssignablesSubscription);
			rootCauseItems = RootCauseCategories.DeriveMerge<IRootCauseItem>(RootCauses.DeriveProjection<RootCause, IRootCauseItem>(x => x, true));
			// Each viewed-sheet event marks its entity as viewed with the event's source.
			// LastViewed feeds the recent history sets.
			sheetViewEventSubscription = summary.Events.EntityViewed.With<ISheet>().Subscribe(x =>
			{
				SheetViewedEventArgs eventArgs = x as SheetViewedEventArgs;
				eventArgs.Entity.MarkViewed(eventArgs.Source);
			});
			// These indexes follow the lists, so lookups by e-mail, user uid, upload group uid and
			// task list uid stay current as items are added or removed.
			Users.Index(x => x.User.Email, projectUsersByEmail);
			Users.Index(x => x.User.Uid, projectUsersByUserUid);
			UploadGroups.Index(x => x.Uid, uploadGroupByUid);
			IssueLists.Index(x => x.Uid, issueListByUid);
			// When a role is removed from the project, its permission set is emptied. The check
			// skips events in which nothing was removed.
			Roles.ChildObjectListCollectionChanged += delegate(object sender, ChildObjectListChangedEventArgs<Role> args)
			{
				if (args.Removed != null)
				{
					args.Removed.Permissions.Clear();
				}
			};
			VersionSets.ChildObjectListCollectionChanged += OnVersionSetsCollectionChanged;
			// The repositories are created last and receive this project.
			sheetRepository = new PgSheetRepository(this);
			versionSetRepository = new PgVersionSetRepository(this);
			attachmentRepository = new PgAttachmentRepository(this);
		}

		/// <summary>
		/// This follows the same proxy pattern as the property getters. With no active handler,
		/// PopulateCommentCountsOriginal runs directly. The returned IDisposable comes from
		/// whichever path ran.
		/// </summary>
		[OriginalMethod("PopulateCommentCounts$Original")]public IDisposable PopulateCommentCounts()
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, populateCommentCountsMethod, null)) return PopulateCommentCountsOriginal();
			return ((IProxy)this).InvocationHandler.InvokeT<IDisposable>(new InvocationT<IDisposable>(this, ((IProxy)this).InvocationHandler, populateCommentCountsMethod, null, new object[0], new Func<Invocation, IDisposable>(PopulateCommentCountsInvocation.Proceed)));
		}

		[OriginalMethod("PopulatePhotoTags$Original")]public IDisposable PopulatePhotoTags()
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, populatePhotoTagsMethod, null)) return PopulatePhotoTagsOriginal();
			return ((IProxy)this).InvocationHandler.InvokeT<IDisposable>(new InvocationT<IDisposable>(this, ((IProxy)this).InvocationHandler, populatePhotoTagsMethod, null, new object[0], new Func<Invocation, IDisposable>(PopulatePhotoTagsInvocation.Proceed)));
		}

		public Role DefaultRole { [OriginalMethod("get_DefaultRole$Original")]get
			{
				if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, defaultRoleGetMethod, defaultRoleGetProperty)) return GetDefaultRoleOriginal();
				return ((IProxy)this).InvocationHandler.InvokeT<Role>(new InvocationT<Role>(this, ((IProxy)this).InvocationHandler, defaultRoleGetMethod, defaultRoleGetProperty, new object[0], new Func<Invocation, Role>(DefaultRoleGetInvocation.Proceed)));
			} [OriginalMethod("set_DefaultRole$Original")]set
			{
				// The setter's new value is passed to the handler as the only element of the
				// argument array.
				if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, defaultRoleSetMethod, defaultRoleSetProperty)) { SetDefaultRoleOriginal(value); return; }
				((IProxy)this).InvocationHandler.VoidInvoke(new VoidInvocation(this, ((IProxy)this).InvocationHandler, defaultRoleSetMethod, defaultRoleSetProperty, new object[] { value }, new Action<Invocation>(DefaultRoleSetInvocation.Proceed)));
			} }

		[OriginalMethod("ResetLoggedInRole$Original")]public void ResetLoggedInRole()
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, resetLoggedInRoleMethod, null)) { ResetLoggedInRoleOriginal(); return; }
			((IProxy)this).InvocationHandler.VoidInvoke(new VoidInvocation(this, ((IProxy)this).InvocationHandler, resetLoggedInRoleMethod, null, new object[0], new Action<Invocation>(ResetLoggedInRoleInvocation.Proceed)));
		}

		[OriginalMethod("GetDisplayNameOxygenIdTupleList$Original")]public IEnumerable<ValueTuple<string, string>> GetDisplayNameOxygenIdTupleList()
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getDisplayNameOxygenIdTupleListMethod, null)) return GetDisplayNameOxygenIdTupleListOriginal();
			return ((IProxy)this).InvocationHandler.InvokeT<IEnumerable<ValueTuple<string, string>>>(new InvocationT<IEnumerable<ValueTuple<string, string>>>(this, ((IProxy)this).InvocationHandler, getDisplayNameOxygenIdTupleListMethod, null, new object[0], new Func<Invocation, IEnumerable<ValueTuple<string, string>>>(GetDisplayNameOxygenIdTupleListInvocation.Proceed)));
		}

		/// <summary>
		/// oxygenId is annotated as possibly null, and a null value is passed through unchanged to
		/// either path.
		/// </summary>
		[OriginalMethod("GetDisplayNameByOxygenId$Original")]public string GetDisplayNameByOxygenId([CanBeNull] string oxygenId)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getDisplayNameByOxygenIdMethod, null)) return GetDisplayNameByOxygenIdOriginal(oxygenId);
			return ((IProxy)this).InvocationHandler.InvokeT<string>(new InvocationT<string>(this, ((IProxy)this).InvocationHandler, getDisplayNameByOxygenIdMethod, null, new object[] { oxygenId }, new Func<Invocation, string>(GetDisplayNameByOxygenIdInvocation.Proceed)));
		}

		[OriginalMethod("GetRoleNameByUid$Original")]public string GetRoleNameByUid(string roleUid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getRoleNameByUidMethod, null)) return GetRoleNameByUidOriginal(roleUid);
			return ((IProxy)this).InvocationHandler.InvokeT<string>(new InvocationT<string>(this, ((IProxy)this).InvocationHandler, getRoleNameByUidMethod, null, new object[] { roleUid }, new Func<Invocation, string>(GetRoleNameByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetCompanyNameByUid$Original")]public string GetCompanyNameByUid(string companyUid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getCompanyNameByUidMethod, null)) return GetCompanyNameByUidOriginal(companyUid);
			return ((IProxy)this).InvocationHandler.InvokeT<string>(new InvocationT<string>(this, ((IProxy)this).InvocationHandler, getCompanyNameByUidMethod, null, new object[] { companyUid }, new Func<Invocation, string>(GetCompanyNameByUidInvocation.Proceed)));
		}

		/// <summary>
		/// This lookup and the ones after it pass a single uid argument and return whatever the
		/// original method or the handler produces.
		/// </summary>
		[OriginalMethod("GetSheetByUid$Original")]public Sheet GetSheetByUid(string sheetUid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getSheetByUidMethod, null)) return GetSheetByUidOriginal(sheetUid);
			return ((IProxy)this).InvocationHandler.InvokeT<Sheet>(new InvocationT<Sheet>(this, ((IProxy)this).InvocationHandler, getSheetByUidMethod, null, new object[] { sheetUid }, new Func<Invocation, Sheet>(GetSheetByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetTaskByUid$Original")]public Punch GetTaskByUid(string uid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getTaskByUidMethod, null)) return GetTaskByUidOriginal(uid);
			return ((IProxy)this).InvocationHandler.InvokeT<Punch>(new InvocationT<Punch>(this, ((IProxy)this).InvocationHandler, getTaskByUidMethod, null, new object[] { uid }, new Func<Invocation, Punch>(GetTaskByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetTaskListByUid$Original")]public IssueList GetTaskListByUid(string uid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getTaskListByUidMethod, null)) return GetTaskListByUidOriginal(uid);
			return ((IProxy)this).InvocationHandler.InvokeT<IssueList>(new InvocationT<IssueList>(this, ((IProxy)this).InvocationHandler, getTaskListByUidMethod, null, new object[] { uid }, new Func<Invocation, IssueList>(GetTaskListByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetStampDefinitionByUid$Original")]public PunchDefinition GetStampDefinitionByUid(string uid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getStampDefinitionByUidMethod, null)) return GetStampDefinitionByUidOriginal(uid);
			return ((IProxy)this).InvocationHandler.InvokeT<PunchDefinition>(new InvocationT<PunchDefinition>(this, ((IProxy)this).InvocationHandler, getStampDefinitionByUidMethod, null, new object[] { uid }, new Func<Invocation, PunchDefinition>(GetStampDefinitionByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetPhotoByUid$Original")]public Photo GetPhotoByUid(string uid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getPhotoByUidMethod, null)) return GetPhotoByUidOriginal(uid);
			return ((IProxy)this).InvocationHandler.InvokeT<Photo>(new InvocationT<Photo>(this, ((IProxy)this).InvocationHandler, getPhotoByUidMethod, null, new object[] { uid }, new Func<Invocation, Photo>(GetPhotoByUidInvocation.Proceed)));
		}

		[OriginalMethod("GetAttachmentByUid$Original")]public Attachment GetAttachmentByUid(string uid)
		{
			if (!((IProxy)this).InvocationHandler.IsHandlerActive(this, getAttachmentByUidMethod, null)) return GetAttachmentByUidOriginal(uid);
			return ((IProxy)this).InvocationHandler.InvokeT<Attachment>(new InvocationT<Attachment>(this, ((IProxy)this).InvocationHandler, getAttachmentByUidMethod, null, new object[] { uid }, new Func<Invocation, Attachment>(GetAttachmentByUidInvocation.Proceed)));
		}
	}
}
