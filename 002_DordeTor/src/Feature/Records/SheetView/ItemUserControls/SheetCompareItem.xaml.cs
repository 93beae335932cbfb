/*
 * Extends the sheet row to work with a SheetCompareItemViewModel. The typed property backs the
 * inherited ViewModel. Activation first finds the enclosing ListViewItem, and each state update
 * then shows the base-sheet checkmark and makes the row unfocusable when the item is the base
 * sheet.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Utils;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.SheetView.ItemUserControls
{
    public class SheetCompareItem : SheetItem
    {
        private SheetCompareItemViewModel sheetCompareViewModel;
        public SheetCompareItemViewModel SheetCompareViewModel
        {
            get => sheetCompareViewModel;
            set
            {
                if (sheetCompareViewModel != value)
                {
                    sheetCompareViewModel = value;
                    // Both names are raised because the inherited ViewModel property reads this
                    // same field.
                    OnPropertyChanged(nameof(SheetCompareViewModel));
                    OnPropertyChanged(nameof(ViewModel));
                }
            }
        }
        private ListViewItem parentListViewItem;

        protected override void WhenActivated(CompositeDisposable disposables)
        {
            // This is assigned before base.WhenActivated, so it is already set when the base
            // registers the watchers that call OnStateUpdated, which dereferences it.
            parentListViewItem = FrameworkElementExtensions.FindTemplatedParent<ListViewItem>(this);
            base.WhenActivated(disposables);
        }

        protected override void OnStateUpdated()
        {
            base.OnStateUpdated();
            baseSheetCheckmark.Visibility = SheetCompareViewModel.IsBaseSheet.ToVisibility();
            parentListViewItem.Focusable = !SheetCompareViewModel.IsBaseSheet;
        }

        public override SheetItemViewModel ViewModel
        {
            get => SheetCompareViewModel;
            // The base activation assigns the DataContext here, so that value must be a
            // SheetCompareItemViewModel or the cast throws.
            set => SheetCompareViewModel = (SheetCompareItemViewModel) value;
        }
    }
}
