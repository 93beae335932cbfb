/*
 * A detail-drawer view lets the user set RFI log export options: PDF or CSV format, filename,
 * sorting, project info and logo, and which columns to include and in what order. The constructor
 * wires commands and the drag-drop reordering of the column list, and all view-model bindings are
 * set up on activation and removed with it. The number column is shown in its own item, apart from
 * the reorderable list. Select-all toggling and column drops change the column view models
 * directly.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.DragDrop;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers
{
	public partial class ExportWorkflowRfiLogOptionsDetail : ExportWorkflowRfiLogOptionsDetailBase, IDetailDrawer
	{
		private readonly IApplication application;

		public DetailDrawer Drawer => this.detailDrawer;

		public DetailDrawerViewModelBase ViewModelBase => ViewModel;

		public ExportWorkflowRfiLogOptionsDetail(ExportWorkflowRfiLogOptionsViewModel viewModel, IApplication application = null)
		{
			this.application = application;
			InitializeComponent();
			ViewModel = viewModel;
			var dragDropManager = new ItemsControlDragDropManager<CustomRfiExportColumnViewModel>(columnsList, 10d, true, false);
			dragDropManager.ProcessDrop += this.DragDropManagerOnProcessDrop;

			this.numberColumnItem.Content = this.ViewModel.NumberColumn;
			// The logo option can only be used when the logged-in user has a logo URL.
			this.projectLogoCheckBox.IsEnabled = !string.IsNullOrEmpty(ViewModel.Project.LoggedInProjectUser.User.LogoFileUrl);
			this.checkAllHyperlink.Command = ReactiveCommandEx.Create(() => this.CheckOrUncheckAll());
			// The link label starts from the current selection; after that it changes only through
			// CheckOrUncheckAll.
			this.checkAllHyperlinkText.Text = this.ViewModel.ColumnsExceptNumber.All(x => x.IsSelected)
				? Localization.Resources.DeselectAll
				: Localization.Resources.SelectAll;
			this.resetDefaultHyperlink.Command = ReactiveCommandEx.Create(() => this.ViewModel.ResetToDefault());

			this.WhenActivated(disposables =>
			{
				this.BindDetailDrawerBase(this.ViewModelBase, disposables);

				// The view model's command becomes the drawer's action button, so the drawer
				// button runs the report-generation step.
				this.OneWayBind(this.ViewModel,
					vm => vm.ShowReportGeneratingDrawer,
					v => v.detailDrawer.ActionButtonCommand
				).AddTo(disposables);

				this.OneWayBind(this.ViewModel, vm => vm.PdfExportSelected, v => v.pdfOptions.Visibility, x => x.ToVisibility())
					.AddTo(disposables);
				this.OneWayBind(this.ViewModel, vm => vm.ColumnsExceptNumber, v => v.columnsList.ItemsSource)
					.AddTo(disposables);
				this.OneWayBind(this.ViewModel, vm => vm.SortByColumns, v => v.sortByCombobox.ItemsSource)
					.AddTo(disposables);
				this.OneWayBind(this.ViewModel, vm => vm.OrderChoices, v => v.orderCombobox.ItemsSource)
					.AddTo(disposables);
				this.OneWayBind(this.ViewModel, vm => vm.RfiCountText, v => v.rfiCountText.Text)
					.AddTo(disposables);

				// Reset-to-default is shown only for PDF export, the same as the PDF options
				// panel.
				this.OneWayBind(this.ViewModel, vm => vm.PdfExportSelected, v => v.resetDefaultTextBlock.Visibility, x => x.ToVisibility())
					.AddTo(disposables);

				this.Bind(this.ViewModel, vm => vm.PdfExportSelected, v => v.pdfRadioButton.IsChecked)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.CsvExportSelected, v => v.csvRadioButton.IsChecked)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.Filename, v => v.filenameText.Text)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.SelectedSortByColumn, v => v.sortByCombobox.SelectedItem)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.SelectedOrder, v => v.orderCombobox.SelectedItem)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.IncludeProjectInfo, v => v.projectInfoCheckBox.IsChecked)
					.AddTo(disposables);
				this.Bind(this.ViewModel, vm => vm.IncludeProjectLogo, v => v.projectLogoCheckBox.IsChecked)
					.AddTo(disposables);
			});
		}

		private void CheckOrUncheckAll()
		{
			bool isChecked;
			// All() is true for an empty list, so an empty column list goes down the deselect
			// branch.
			if (this.ViewModel.ColumnsExceptNumber.All(x => x.IsSelected))
			{
				isChecked = false;
				this.checkAllHyperlinkText.Text = Localization.Resources.SelectAll;
				// Deselecting may remove the current sort column, so sorting falls back to the
				// number column, which this toggle never clears.
				this.ViewModel.SelectedSortByColumn = this.ViewModel.NumberColumn;
			}
			else
			{
				isChecked = true;
				this.checkAllHyperlinkText.Text = Localization.Resources.DeselectAll;
			}

			foreach (CustomRfiExportColumnViewModel item in this.ViewModel.ColumnsExceptNumber)
			{
				item.IsSelected = isChecked;
			}

			// The event carries the new state, so true means every listed column was just
			// selected.
			this.application.Events.WorkflowRfiLogExport.SelectOrDeselectedAll.Fire(isChecked);
		}

		private void DragDropManagerOnProcessDrop(object sender, ProcessDropEventArgs<CustomRfiExportColumnViewModel> args)
		{
			CustomRfiExportColumnViewModel droppedColumn = args.DataItem;
			int newPosition = args.NewIndex;
			// NewIndex is an insertion slot. A drop past the end is limited to Count. When a
			// column moves down, one is subtracted because its old slot is vacated: moving from 1
			// to slot 4 gives position 3.
			if (args.NewIndex > this.ViewModel.ColumnsExceptNumber.Count)
			{
				newPosition = this.ViewModel.ColumnsExceptNumber.Count;
			}
			else if (args.OldIndex < args.NewIndex)
			{
				newPosition = args.NewIndex - 1;
			}

			if (newPosition == args.OldIndex)
			{
				// Return if the column was moved to the same position it was in
				return;
			}

			// Each column's Position is treated as its index in the list, so the others are
			// shifted to keep positions unique.
			droppedColumn.Position = newPosition;

			foreach (CustomRfiExportColumnViewModel column in this.ViewModel.ColumnsExceptNumber.Where(x => x != droppedColumn))
			{
				// Moving down from 1 to slot 4 takes positions 2 and 3 down to 1 and 2. Moving up
				// from 3 to slot 1 takes positions 1 and 2 up to 2 and 3, using the second branch.
				if (args.OldIndex < column.Position && args.NewIndex > column.Position)
				{
					column.Position--;
				}
				else if (args.OldIndex >= column.Position && args.NewIndex <= column.Position)
				{
					column.Position++;
				}
			}
		}
	}
}
