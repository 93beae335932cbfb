/*
 * Presents one project summary as a grid row. A state watcher registered in the constructor copies
 * the summary's fields into reactive properties whenever the project changes. From those fields it
 * derives a sync status, whether the project is local, and its group. A separate combined stream
 * decides whether the row may be opened, based on loading, network, locality and enabled state.
 * Rows sort local projects first, then by name, then by id.
 */
using System;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.ProjectList
{
	using Resources = DordeTor.Localization.Resources;
	/// <summary>
	/// ViewModel that represents the items in the ProjectListViewModel grid
	/// </summary>
	public class ProjectItemViewModel : BaseViewModel, IComparable, IGroupedItem
	{
		public ProjectSummary ProjectSummary { get; } 

		#region Read only properties
		
		public string Id { get; }

		#endregion

		#region Mutable properties
		
		[Reactive] public string Name { get; private set; }

		[Reactive] public string UserStatus { get; private set; }

		[Reactive] public DateTime UpdatedDate { get; private set; }

		[Reactive] public int SheetCount { get; private set; }

		[Reactive] public string StorageSize { get; private set; }

		[Reactive] public string UnseenNotificationsCount { get; private set; }

		[Reactive] public string ProjectLocation { get; private set; }

		[Reactive] public string ProjectStatus { get; private set; } 

		[Reactive] public string ProjectCode { get; private set; }

		[Reactive] public bool IsProjectEnabled { get; private set; }

		[Reactive] public bool IsLocal { get; private set; }

		/// <summary>
		/// Represents the group this item will be displayed under in the grid
		/// </summary>
		[Reactive] public GroupInfo GroupInfo { get; private set; }

		[Reactive] public ProjectStatus Status { get; private set; }

		[Reactive] public bool CanOpen { get; private set; }

		[Reactive] public bool IsUnified { get; private set; }

		#endregion

		/// <summary>
		/// Leaves every property at its default and registers no watcher or binding, so
		/// ProjectSummary stays null and CanOpen false.
		/// </summary>
		internal ProjectItemViewModel() { }

		public ProjectItemViewModel(ProjectSummary project, IObservable<bool> isLoadingChanged, IObservable<bool> noNetworkChanged)
		{
			ProjectSummary = project;
			Id = project.Uid;

			// CanOpen is true only when nothing is loading, the project is enabled, and either the
			// network is up or the project is local. IsLocal and IsProjectEnabled start as true so
			// the combination can emit before the first update, and the outer StartWith makes
			// CanOpen true at once. For example, no network with a NeedsDownload project gives
			// false.
			isLoadingChanged
				.CombineLatest(noNetworkChanged,
					this.WhenAnyValue(x => x.IsLocal).StartWith(true),
					this.WhenAnyValue(x => x.IsProjectEnabled).StartWith(true),
					(isLoading, noNetwork, isLocal, isProjectEnabled) => !isLoading && (!noNetwork || isLocal) && isProjectEnabled)
				.StartWith(true)
				.ObserveOn(RxApp.MainThreadScheduler)
				.BindTo(this, x => x.CanOpen)
				.AddTo(disposables);

			// The watcher's handle is added to disposables together with the CanOpen binding.
			project.AddStateWatcher(OnProjectUpdated).AddTo(disposables);
		}

		public string StatusToolTip
		{
			get
			{
				string toolTip = null;
				// Any other status gives a null tooltip.
				switch (Status)
				{
					case DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.Current: toolTip = Resources.ProjectUptoDate; break;
					case DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.NeedsSync: toolTip = Resources.ProjectNeedsSyncing; break;
					case DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.NeedsDownload: toolTip = Resources.ProjectNeedsDownload; break;
				}
				return toolTip;
			}
		}

		/// <summary>
        ///     Trying the UWP team's best strategy to get around weird rounding/shadowing bugs they have with this function.
        /// </summary>
        public string GetPrettySheetTeamStorageSize()
        {
            // Joins the pluralised sheet count and the formatted storage size with the localised
            // list separator.
            var sheetCount = PluralLists.SheetPluralForms.ToCountAndObject(SheetCount);
            return string.Join(Resources.ListSeparator, sheetCount, StorageSize);
        }

        private void OnProjectUpdated()
        {
			// Status must be set before IsLocal, and IsLocal and IsProjectEnabled before
			// GroupInfo, because each of these steps reads the values set just before it.
			IsProjectEnabled = ProjectSummary.IsProjectEnabled;
            Name = ProjectSummary.Name;
			IsUnified = ProjectSummary.IsUnified;
            SheetCount = ProjectSummary.PageCount;
            UpdatedDate = ProjectSummary.UpdatedDate;
            ProjectCode = ProjectSummary.Code;
            ProjectStatus = ProjectSummary.Status;
            Status = StatusSelector();
			// A downloaded project counts as local whether it is current or needs sync.
			IsLocal = Status != DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.NeedsDownload;
            GroupInfo = GetGroupInfo(IsProjectEnabled, IsLocal);
			UnseenNotificationsCount = ProjectSummary.GetNotificationsCountText();
			ProjectLocation = ProjectSummary.GetFormattedLocationString();
			StorageSize = Converters.GetDiskSizeString(ProjectSummary.Bytes);
			UserStatus = ProjectSummary.GetLocalizedRoleString();
		}

		/// <summary>
		/// A project not yet downloaded is NeedsDownload (on the cloud); a downloaded project
		/// needing sync is NeedsSync.
		/// </summary>
		private ProjectStatus StatusSelector()
		{
			if (!ProjectSummary.IsProjectDownloaded)
				return DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.NeedsDownload;
			if (ProjectSummary.IsSyncRequired)
				return DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.NeedsSync;
			return DordeTor.Library.Feature.Records.ProjectList.ProjectStatus.Current;
		}

		/// <summary>
		/// Each group gets its own number: disabled projects 0, cloud projects 1, local projects 2.
		/// A disabled project goes to the restrictions group whether or not it is local.
		/// </summary>
		private static GroupInfo GetGroupInfo(bool isProjectEnabled, bool isLocal)
		{
			if (!isProjectEnabled)
			{
				return new GroupInfo(Resources.GuestLicenseRestrictions, 0);
			}
			else if (isLocal)
			{
				return new GroupInfo(Resources.LocalProjects, 2);
			}
			else
			{
				return new GroupInfo(Resources.CloudProjects, 1);
			}
		}

		/// <summary>
		/// Any argument that is not a ProjectItemViewModel, including null, compares as -1, so this
		/// row is placed before it.
		/// </summary>
		public int CompareTo(object obj)
		{
			var other = obj as ProjectItemViewModel;
			if (other != null)
			{
				// Locality decides first, so a local row precedes any cloud row regardless of
				// name.
				if (IsLocal && !other.IsLocal)
					return -1;
				if (!IsLocal && other.IsLocal)
					return 1;

				// A null name on this row counts as equal to any name, leaving the id to decide.
				// Names are compared with string.CompareTo, which is culture-sensitive.
				var nameOrder = Name?.CompareTo(other.Name) ?? 0;
				if(nameOrder == 0)
					return Id?.CompareTo(other.Id) ?? (other.Id == null ? 0 : -1);
				return nameOrder;
			}
				
			return -1;
		}
	}
	
}
