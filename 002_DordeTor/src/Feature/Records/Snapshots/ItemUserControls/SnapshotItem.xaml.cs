/*
 * Shows one snapshot as a list row with the sheet name and version, the title and the creation
 * time. On activation the control takes its Snapshot from DataContext. It then registers
 * OnStateUpdated as a state watcher, which refreshes the three text blocks, and the watcher is
 * disposed when the control deactivates.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils.Extensions;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.Snapshots.ItemUserControls
{
    public class SnapshotItemBase : ViewForUserControl<Snapshot, SnapshotItem> { }

    public partial class SnapshotItem
    {
        public SnapshotItem()
        {
            InitializeComponent();

            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            // Precondition: DataContext must already be a Snapshot when activation runs, because
            // the direct cast throws for any other non-null type.
            ViewModel = (Snapshot) DataContext;

            ViewModel.AddStateWatcher(OnStateUpdated)
                .AddTo(disposables);
        }

        private void OnStateUpdated()
        {
            // A snapshot with no Sheet leaves the version text null, so the block shows empty.
            version.Text = ViewModel.Sheet?.GetSheetNameAndVersion();
            snapshotName.Text = ViewModel.DisplayTitle;
            // Prefers CreatedDate and falls back to UserCreatedDate only when CreatedDate is null.
            createDate.Text = ViewModel.CreatedDate?.ToSimpleDateAndTimeFormat(true, false, false) ??
                              ViewModel.UserCreatedDate.ToSimpleDateAndTimeFormat(true, false, false);
        }
    }
}
