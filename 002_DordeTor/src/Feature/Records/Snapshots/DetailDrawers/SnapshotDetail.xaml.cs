/*
 * Shows the details of a single snapshot in a drawer. The title is bound two-way to a text box,
 * and the delete, share and go-to-sheet commands are bound one-way. The sheet label is refreshed
 * whenever the snapshot's sheet changes. Both snapshotButton and viewSnapshot call the same
 * gallery callback, and close clicks go to the supplied command.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Utils;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
  public class SnapshotDetailBase : ViewForUserControl<SnapshotDetailViewModel, SnapshotDetail>
  {
  }

  public partial class SnapshotDetail : SnapshotDetailBase, IDetailDrawer
  {
    public DetailDrawer Drawer => detailDrawer;
    public DetailDrawerViewModelBase ViewModelBase => ViewModel;

    public SnapshotDetail(SnapshotDetailViewModel snapshotDetailViewModel, ReactiveCommand<Unit, Unit> closeCommand,
      Action openPhotoGallery)
    {
      InitializeComponent();
      // DataContext is set right away so XAML bindings work before activation. The activation
      // binding then keeps it in step with ViewModel.
      DataContext = ViewModel = snapshotDetailViewModel;

      Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

      this.WhenActivated(disposables =>
      {
        this.BindDetailDrawerBase(ViewModelBase, disposables);
        this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
        // Bind is two-way, so edits in titleTextBox are written back to SnapshotTitle.
        this.Bind(ViewModel, vm => vm.SnapshotTitle, v => v.titleTextBox.Text).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.Delete, v => v.Drawer.DeleteCommand).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.Share, v => v.Drawer.ShareCommand).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.GoToSheet, v => v.gotoSheet.Command).AddTo(disposables);
        // The emitted value is ignored and Sheet is read again from the view model. A null sheet
        // falls back to the localized UnknownSheet text.
        this.WhenAnyValue(x => x.ViewModel.Snapshot.Sheet)
          .Select(_ => ViewModel.Snapshot.Sheet?.GetSheetNameAndVersion() ?? Localization.Resources.UnknownSheet)
          .BindTo(this, v => v.sheetNameTextBlock.Text)
          .AddTo(disposables);
      });

      Drawer.CloseClicked += (sender, args) => { closeCommand.SafeExecute(null); };
      snapshotButton.Click += (sender, args) => { openPhotoGallery(); };
      viewSnapshot.Click += (sender, args) => { openPhotoGallery(); };
    }
  }
}
