/*
 * A blank placeholder drawer that creates its own base view model, hides the header and skips the
 * opening animation. On activation it binds DataContext and the shared drawer bindings, and it
 * disposes its view model when closing completes.
 */
using System.Reactive.Disposables;
using ReactiveUI.Fody.Helpers;
using DordeTor.DetailDrawers;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
  public class SnapshotEmptyDetailBase : ViewForUserControl<DetailDrawerViewModelBase, SnapshotEmptyDetail>
  {
  }

  public partial class SnapshotEmptyDetail : SnapshotEmptyDetailBase, IDetailDrawer
  {
    public DetailDrawer Drawer => detailDrawer;
    public DetailDrawerViewModelBase ViewModelBase => ViewModel;
    public SnapshotEmptyDetail() : base()
    {
      InitializeComponent();
      // The other drawers receive their view models from the caller, but this one owns its own,
      // and the CloseCompleted handler below disposes it.
      ViewModel = new DetailDrawerViewModelBase();
      Drawer.ShowOpenAnimation = false;
      ViewModel.ShowHeader = false;

      Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();
      this.WhenActivated(disposables =>
      {
        this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
        this.BindDetailDrawerBase(ViewModelBase, disposables);
      });
    }
  }
}
