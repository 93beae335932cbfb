/*
 * Shows a drawer for several selected snapshots at once. The constructor stores the view model and
 * wires the drawer's close events. On activation it binds the delete and share commands and the
 * button text from the view model. It also rebuilds a list, grouped by sheet, each time the
 * Snapshots collection changes. The view model is disposed once the drawer finishes closing, not
 * when close is clicked.
 */
using System;
using System.Windows.Data;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media.Animation;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.DetailDrawers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
  /// <summary>
  /// Empty subclass that gives the closed generic base a plain, non-generic name, because XAML
  /// cannot easily name a generic base class.
  /// </summary>
  public class MultipleSnapshotDetailBase : ViewForUserControl<MultipleSnapshotDetailViewModel, MultipleSnapshotDetail>
  {
  }

  public partial class MultipleSnapshotDetail : MultipleSnapshotDetailBase, IDetailDrawer
  {
    public DetailDrawer Drawer => detailDrawer;
    public DetailDrawerViewModelBase ViewModelBase => ViewModel;
    private ListCollectionView snapshotsList;

    public MultipleSnapshotDetail(MultipleSnapshotDetailViewModel viewModel, ReactiveCommand<Unit, Unit> closeCommand, Action openPhotoGallery)
    {
      InitializeComponent();
      ViewModel = viewModel;

      // Disposal waits until the close has completed. The null-conditional skips it if ViewModel
      // has already been cleared.
      Drawer.CloseCompleted += (sender, args) => { ViewModel?.Dispose(); };
      // Created once and shared by every ListCollectionView built below, so each rebuilt view
      // groups its items by their Sheet property.
      var groupDescription = new PropertyGroupDescription("Sheet");

      this.WhenActivated(disposables =>
      {
        // Keeps DataContext following ViewModel so XAML bindings always see the current instance.
        this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.DeleteSnapshots, v => v.Drawer.DeleteCommand).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.ShareSnapshot, v => v.Drawer.ShareCommand).AddTo(disposables);
        this.OneWayBind(ViewModel, vm => vm.OpenSnapshotsText, v => v.snapshotButton.Text).AddTo(disposables);

        // Null collections are filtered out, so a null Snapshots leaves the previous list on
        // screen. Each non-null collection gets a fresh grouped view that replaces ItemsSource.
        this.WhenAnyValue(x => x.ViewModel.Snapshots).Where(snapshots => snapshots != null).Subscribe(snapshots =>
        {
          snapshotsList = new ListCollectionView(snapshots);
          snapshotsList.GroupDescriptions.Add(groupDescription);
          snapshotsListView.ItemsSource = snapshotsList;
        }).AddTo(disposables);

        this.BindDetailDrawerBase(ViewModelBase, disposables);
      });

      Drawer.CloseClicked +=
        (sender, args) => { closeCommand.SafeExecute(null); };
      snapshotButton.Click += (sender, args) => { openPhotoGallery(); };
    }
  }
}
