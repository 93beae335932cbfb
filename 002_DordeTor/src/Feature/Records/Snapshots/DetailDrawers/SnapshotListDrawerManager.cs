/*
 * Decides which detail drawer sits beside the snapshot list and swaps it in as the state changes.
 * Two inputs feed one mode stream. The ToggleFilter command deselects every item and flips between
 * Filter and None. The list's selected snapshots are mapped by count to Edit, MultiEdit or None.
 * Each emitted mode first replaces the drawer through Update and is then stored in Mode, from
 * which IsFiltering is derived.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Dialogs;
using DordeTor.Library.Events;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Constructor = SexyInject.Constructor<DordeTor.Library.Feature.Records.Snapshots.SnapshotDetailViewModel>;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
	public class SnapshotListDrawerManager : BaseDrawerManager
	{
		/// <summary>
		/// None shows an empty placeholder drawer, and each other mode shows its own drawer type.
		/// </summary>
		public enum SnapshotListMode
		{
			Edit,
			MultiEdit,
			Filter,
			None,
		}
		private readonly SnapshotListViewModel snapshotListViewModel;
		private readonly ReactiveCommand<Unit, Unit> deselectAllItems;
		private readonly Action showPhotoGallery;
		private readonly Constructor snapshotDetailVmConstructor;
		private readonly SexyInject.Constructor<MultipleSnapshotDetailViewModel> multipleSnapshotDetailVmConstructor;
		private readonly IShareSnapshot shareSnapshotService;
		public ReactiveCommand<Unit, Unit> ToggleFilter { get; }
		public ReactiveCommand<Unit, Unit> ShowEdit { get; }
		[ObservableAsProperty] public bool IsFiltering { get; }
		[Reactive] public SnapshotListMode Mode { get; private set; }

		public SnapshotListDrawerManager(Panel drawerContainer,
			SnapshotListViewModel snapshotListViewModel,
			ReactiveCommand<Unit, Unit> deselectAllItems,
			Action showPhotoGallery,
			IContainerWindow window,
			Constructor snapshotDetailVmConstructor = null,
			IShareSnapshot shareSnapshotService = null,
			SexyInject.Constructor<MultipleSnapshotDetailViewModel> multipleSnapshotDetailVmConstructor = null
		)
			: base(drawerContainer, window, snapshotListViewModel.Project)
		{
			this.snapshotListViewModel = snapshotListViewModel;
			this.deselectAllItems = deselectAllItems;
			this.showPhotoGallery = showPhotoGallery;
			this.snapshotDetailVmConstructor = snapshotDetailVmConstructor;
			this.multipleSnapshotDetailVmConstructor = multipleSnapshotDetailVmConstructor;
			this.shareSnapshotService = shareSnapshotService;

			ToggleFilter = ReactiveCommandEx.Create();
			ShowEdit = ReactiveCommandEx.Create();

			// Mode is read at the moment of the toggle. From Edit, MultiEdit or None a toggle
			// opens the filter, and only a toggle made while in Filter returns to None.
			var filter = ToggleFilter
				.Do(_ => deselectAllItems.SafeExecute(null, true))
				.Select(_ => Mode == SnapshotListMode.Filter ? SnapshotListMode.None
					: SnapshotListMode.Filter);

			var snapshotMode = this
				.WhenAnyValue(x => x.snapshotListViewModel.SelectedSnapshots)
				.Select(GetSnapshotMode);

			// Whichever source emits last wins, so a selection change while filtering replaces the
			// filter drawer.
			var mode = Observable.Merge(filter, snapshotMode);

			// StartWith puts the empty drawer in place before any input arrives. Update runs
			// before Mode is assigned, so Mode still holds the previous value while the drawer is
			// being swapped.
			mode
				.StartWith(SnapshotListMode.None)
				.Subscribe(mode => { Update(mode); Mode = mode; })
				.AddTo(disposables);

			this.WhenAnyValue(x => x.Mode)
				.Select(mode => mode == SnapshotListMode.Filter)
				.ToPropertyEx(this, x => x.IsFiltering, scheduler: RxApp.MainThreadScheduler)
				.AddTo(disposables);
		}

		/// <summary>
		/// A null or empty selection gives None, exactly one snapshot gives Edit, and three
		/// snapshots, for example, give MultiEdit.
		/// </summary>
		private SnapshotListMode GetSnapshotMode(ImmutableList<Snapshot> selectedSnapshots)
		{
			if (selectedSnapshots?.Count == 1)
				return SnapshotListMode.Edit;

			if (selectedSnapshots?.Count > 1)
				return SnapshotListMode.MultiEdit;

			return SnapshotListMode.None;
		}

		private void Update(SnapshotListMode mode)
		{
			switch (mode)
			{
				case SnapshotListMode.None:
					AddDrawer(new SnapshotEmptyDetail(), false, false);
					break;
				case SnapshotListMode.Filter:
					Show(snapshotListViewModel.Filter);
					break;
				case SnapshotListMode.Edit:
					// Edit is produced only for a selection of exactly one, so First takes that
					// snapshot.
					var snapToShow = snapshotListViewModel.SelectedSnapshots.First();
					// The constructor delegate's argument is ignored. The view model gets the
					// snapshot, the list's delete command, the list itself, an email-sent dialog
					// callback and OpenSheet.
					Show(snapshotDetailVmConstructor(_ => new SnapshotDetailViewModel(
						snapToShow,
						snapshotListViewModel.DeleteSelectedSnapshots,
						snapshotListViewModel,
						() => DialogHelper.SnapshotEmailSent(),
						OpenSheet,
						ApplicationArea.SnapshotList)));
					break;
				case SnapshotListMode.MultiEdit:
					Show(multipleSnapshotDetailVmConstructor(_ => new MultipleSnapshotDetailViewModel(
						snapshotListViewModel.SelectedSnapshots.ToArray(),
						snapshotListViewModel.DeleteSelectedSnapshots,
						shareSnapshotService,
						() => DialogHelper.SnapshotEmailSent())));
					break;
				default:
					// Reached only by a value outside the four listed enum members.
					throw new ArgumentException($"Unexpected {nameof(SnapshotListMode)} {mode}");
			}
		}

		private void Show(MultipleSnapshotDetailViewModel multipleSnapshotDetail)
		{
			AddDrawer(new MultipleSnapshotDetail(multipleSnapshotDetail, deselectAllItems, showPhotoGallery));
		}

		private void Show(SnapshotFilterViewModel filterDrawerViewModel)
		{
			AddDrawer(new SnapshotFilter(filterDrawerViewModel, ToggleFilter));
		}

		private void Show(SnapshotDetailViewModel detailViewModel)
		{
			AddDrawer(new SnapshotDetail(detailViewModel, deselectAllItems, showPhotoGallery));
		}

		/// <summary>
		/// Requires the container window to be a ProjectTabs. It opens the current version of the
		/// snapshot's sheet from its project and focuses the canvas on the snapshot's viewport
		/// frame.
		/// </summary>
		private void OpenSheet(Snapshot snapshot)
		{
			((Frameworks.ProjectTabs.ProjectTabs) window).OpenSheet(
				snapshot.Project.SheetRepository.GetCurrentSet(snapshot.Sheet),
				NavigationSource.SnapshotList,
				false,
				initialCanvasFocus: snapshot.ViewportFrame);
		}
	}
}
