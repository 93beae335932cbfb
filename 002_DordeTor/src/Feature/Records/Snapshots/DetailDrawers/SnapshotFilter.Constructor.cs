/*
 * Builds the snapshot filter drawer around a given view model. While it is active, it two-way
 * binds the created date range, gives the sheet combo box its items and selection, and wires the
 * drawer's action button to clear all filters. Closing the drawer runs the supplied close command,
 * and the combo box is disposed once closing completes.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Unit = System.Reactive.Unit;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
	public partial class SnapshotFilter : IDetailDrawer
	{
		public DetailDrawer Drawer => detailDrawer;
		public DetailDrawerViewModelBase ViewModelBase => ViewModel;

		public SnapshotFilter(SnapshotFilterViewModel viewModel, ReactiveCommand<Unit, Unit> closeCommand)
		{
			InitializeComponent();

			ViewModel = viewModel;

			this.WhenActivated(disposables =>
			{
				// Mirrors ViewModel into DataContext so the XAML bindings resolve against the
				// filter view model.
				this
					.WhenAnyValue(v => v.ViewModel)
					.BindTo(this, x => x.DataContext)
					.AddTo(disposables);

				this.BindDetailDrawerBase(ViewModelBase, disposables);

				this
					.Bind(ViewModel, vm => vm.CreatedAfter, v => v.createdDates.ViewModel.Start)
					.AddTo(disposables);

				this
					.Bind(ViewModel, vm => vm.CreatedBefore, v => v.createdDates.ViewModel.End)
					.AddTo(disposables);

				this
					.OneWayBind(ViewModel, vm => vm.ClearAll, v => v.detailDrawer.ActionButtonCommand)
					.AddTo(disposables);

				this
					.OneWayBind(ViewModel, vm => vm.SelectedSheets, v => v.sheetComboBox.SelectedItems)
					.AddTo(disposables);

				this
					.OneWayBind(ViewModel, vm => vm.SheetList, v => v.sheetComboBox.BindableItemsSource)
					.AddTo(disposables);
			});

			// These handlers are attached outside WhenActivated, so they stay for the control's
			// whole life.
			Drawer.CloseClicked += (sender, args) => closeCommand.SafeExecute();
			Drawer.CloseCompleted += (sender, args) => sheetComboBox.Dispose();
		}
	}
}
