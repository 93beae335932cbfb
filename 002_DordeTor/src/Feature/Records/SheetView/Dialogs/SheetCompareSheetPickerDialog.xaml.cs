/*
 * Lets the user pick a second sheet to compare against a base sheet. The list is filtered by a
 * search box and grouped by section. The view model holds the selection, the search text, the
 * filtered list and the primary command, and the view binds to each of these while it is active.
 * Confirming a list item runs the primary command directly. The dialog closes only if that command
 * actually executed. The view model also serves as the on-demand image deployer container, so
 * sheet thumbnails can be supplied through it.
 */
using System.Reactive.Linq;
using System.Collections;
using DordeTor.Ui.Dialogs;
using System.Windows;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using ReactiveUI;
using DordeTor.Utils.Collections;
using System.Windows.Data;
using DordeTor.Localization;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using Button = DordeTor.Ui.Button;
using Resources = DordeTor.Localization.Resources;
using TextBox = DordeTor.Ui.TextBox;

namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public partial class SheetCompareSheetPickerDialog : SheetCompareSheetPickerDialogBase, IDialog, IViewWithOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Exposes the view model under the container interface, so image deployment code can reach
        /// it from the view.
        /// </summary>
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        public SheetCompareSheetPickerDialog(ISheet baseSheet, IApplication application,
            SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer,
            SheetCompareSheetPickerViewModel.ShowSheetCompareDelegate openSheetCompare)
        {
            InitializeComponent();

            ViewModel = new SheetCompareSheetPickerViewModel(baseSheet, application, sheetOnDemandImageDeployerContainer, openSheetCompare)
            {
                Title = Localization.Resources.DialogSheetComparePickerTitle,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Localization.Resources.Compare,
                SecondaryButtonText = Localization.Resources.Cancel,
            };

            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.SelectedSheet, v => v.sheetsListView.SelectedItem)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.ShowEmptyListPlaceholder, v => v.placeholderTextBlock.Visibility)
                    .AddTo(disposables);

                // The converter wraps each new FilteredSheets collection in a fresh grouped view.
                // This keeps the grouping in place whenever the filtered list is replaced.
                this.OneWayBind(ViewModel, 
                        vm => vm.FilteredSheets, 
                        v => v.sheetsListView.ItemsSource, 
                        ConvertToListCollectionView)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SearchText, v => v.searchBox.Text)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PrimaryCommand, v => v.PrimaryCommand)
                    .AddTo(disposables);

                // Setting DataContext to the view model lets bindings declared in XAML resolve
                // against it as well.
                this.WhenAnyValue(x => x.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
            });

            sheetsListView.ItemConfirmed += SheetsListViewOnItemConfirmed;
        }

        private IEnumerable ConvertToListCollectionView(DerivedCollection<SheetCompareItemViewModel> list)
        {
            var view = new ListCollectionView(list);
            // The grouping key is the property path GroupInfo.Name on each item view model. Items
            // that share that name appear under one group header.
            view.GroupDescriptions.Add(new PropertyGroupDescription("GroupInfo.Name"));
            return view;
        }

        private void SheetsListViewOnItemConfirmed(object sender, ListViewItem listViewItem)
        {
            // SafeExecute returning false leaves the dialog open, for example when the command
            // cannot run for the current selection.
            if (ViewModel.PrimaryCommand.SafeExecute())
            {
                Close(DialogResult.Primary);
            }
        }

        /// <summary>
        /// Focus goes to the search box when the dialog takes focus, so the user can filter at
        /// once.
        /// </summary>
        protected override void SetFocus()
        {
            searchBox.FullFocus();
        }
    }

    public class SheetCompareSheetPickerDialogBase : ViewForDialog<SheetCompareSheetPickerViewModel, SheetCompareSheetPickerDialog>
    {
    }
}
