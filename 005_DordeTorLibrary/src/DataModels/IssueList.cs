/*
 * Holds a project's custom task list and keeps its visible tasks in step with the project's own
 * punch collection. The constructor derives a view of this list's punches that drops archived ones
 * and any whose Uid is no longer in the project, and re-runs that check whenever the project's
 * punch set changes. A handler on the project's punch list removes deleted punches from this list,
 * and OnRemoved detaches it. Delete and Sync make their changes through the transaction and the
 * mapper they are given.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
	[DbType(typeof(DbIssueList))]
	public class IssueList : ProjectObject, IComparable, ITaskList
	{
		/// <summary>
		/// Non-archived members of Punches whose Uid also appears in projectPunchUids; exposed as
		/// UserViewableTasks.
		/// </summary>
		private readonly DerivedCollection<Punch> derivedTasks;
		/// <summary>
		/// Uids of every punch in the project, used as the membership set for the second filter of
		/// derivedTasks.
		/// </summary>
		private readonly ProjectionCollection<Punch, string> projectPunchUids;

		[WireProperty("Name")]
		[DbProperty("Name")]
		[CanBeNull]
		public virtual string Name { get; set; }

		[WireProperty(nameof(CreatedDate))]
		[DbProperty(nameof(CreatedDate))]
		public virtual DateTime CreatedDate { get; set; }
		
		[DbProperty(nameof(UserCreatedDate))]
		[WireProperty(nameof(UserCreatedDate))]
		public virtual DateTime UserCreatedDate { get; set; }

		[WireProperty("UpdatedDate")]
		[DbProperty("UpdatedDate")]
		public virtual DateTime UpdatedDate { get; set; }

		[WireProperty("CreatedByUid")]
		[DbProperty("CreatedByUid")]
		[CanBeNull]
		public virtual string CreatedByUid { get; set; }

		[WireProperty("UpdatedByUid")]
		[DbProperty("UpdatedByUid")]
		[CanBeNull]
		public virtual string UpdatedByUid { get; set; }

		/// <summary>
		/// These counts have private setters, so outside code can set them only through the
		/// explicit ITaskList members below.
		/// </summary>
		public virtual int Open { get; private set; }
		public virtual int Pending { get; private set; }
		public virtual int Review { get; private set; }
		public virtual int Closed { get; private set; }

		public virtual ChildObjectList<Punch> Punches { get; set; } = new ChildObjectList<Punch>();

		public virtual DerivedCollection<Punch> UserViewableTasks => derivedTasks;

		public virtual ListType ListType => ListType.CustomList;

		int ITaskList.Open { [DoNotProxy] get => Open; [DoNotProxy] set => Open = value; }
		int ITaskList.Pending { [DoNotProxy] get => Pending; [DoNotProxy] set => Pending = value; }
		int ITaskList.Review { [DoNotProxy] get => Review; [DoNotProxy] set => Review = value; }
		int ITaskList.Closed { [DoNotProxy] get => Closed; [DoNotProxy] set => Closed = value; }

		public IssueList(Project project) : base(project)
		{
			projectPunchUids = project.Punches.DeriveProjection(x => x.Uid, true);

			var collectionChanged = Observable
				.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(h => projectPunchUids.CollectionChanged += h, h => projectPunchUids.CollectionChanged -= h)
				.ToUnit();

			// Membership in the project is not a property of a punch, so the Uid filter is re-run
			// on each change to projectPunchUids rather than on punch property changes.
			derivedTasks = Punches
				.DeriveFilterByProperty(x => x.IsArchived, isArchived => !isArchived)
				.ChainFilter(x => projectPunchUids.Contains(x.Uid), refilter: collectionChanged);

			this.SetUp();

			// The project keeps this handler until OnRemoved unsubscribes it.
			project.Punches.ChildObjectListCollectionChanged += ProjectTasksChanged;
		}

		protected override void OnRemoved(IChangeTrackingTransaction tx)
		{
			base.OnRemoved(tx);

			Project.Punches.ChildObjectListCollectionChanged -= ProjectTasksChanged;
		}

		private void ProjectTasksChanged(object sender, ChildObjectListChangedEventArgs<Punch> args)
		{
			// Only removals are mirrored; punches added to the project are not added to this list.
			if (args.Removed != null)
			{
				Punches.Remove(args.Removed);
			}
		}

		public override string ToString()
		{
			return $"{Uid}: {Name}";
		}

		public int CompareTo(object obj)
		{
			return this.CompareToImpl(obj);
		}

		public void Delete(IChangeTrackingTransaction tx)
		{
			// Each punch's IssueList reference is cleared before the list itself is removed and
			// deleted.
			foreach (var task in Punches)
			{
				tx.Set<Punch, IssueList>(task, x => x.IssueList, null);
			}

			tx.Remove<Project, IssueList>(Project, x => x.IssueLists, this);
			tx.Delete(this);
		}

		public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
		{
			var token = context.Project.IssueListSyncToken;

			// Keeps paging with the token from the previous response, stopping on a null response
			// or one whose Current array is empty.
			while (true)
			{
				var response = context.Api.SyncIssueLists(context.Project.Uid, token).RunSyncOnPool();

				if (response == null || response.Current.Length == 0)
				{
					break;
				}

				response.Accept(mapper);

				token = response.Token;
			}
		}
	}
}
