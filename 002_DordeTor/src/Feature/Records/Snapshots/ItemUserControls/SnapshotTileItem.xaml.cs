/*
 * Shows one snapshot as a tile with its title, a tooltip and the user-entered creation date. On
 * activation the control adopts the Snapshot from DataContext. It then registers OnStateUpdated as
 * a state watcher, which rewrites the text on every state change until deactivation disposes the
 * watcher.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.Snapshots.ItemUserControls
{
    public class SnapshotTileItemBase : ViewForUserControl<Snapshot, SnapshotTileItem> { }

    public partial class SnapshotTileItem
    {
        public SnapshotTileItem()
        {
            InitializeComponent();

            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            // If DataContext is not a Snapshot, activation returns early: no ViewModel is set, no
            // watcher is added, and the texts keep their XAML defaults.
            if (DataContext is not Snapshot snapshot) return;

            ViewModel = snapshot;

            ViewModel.AddStateWatcher(OnStateUpdated)
                .AddTo(disposables);
        }

        private void OnStateUpdated()
        {
            titleTextBlock.Text = ViewModel.DisplayTitle;
            titleToolTip.Text = ViewModel.DisplayTitle;
            // Unlike the list row, the tile always shows UserCreatedDate and ignores CreatedDate.
            userCreatedDateTextBlock.Text = ViewModel.UserCreatedDate.ToSimpleDateAndTimeFormat(true, true);
        }
    }
}
