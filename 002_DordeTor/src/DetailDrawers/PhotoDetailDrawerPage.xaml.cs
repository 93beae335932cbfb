/*
 * Wires a detail drawer view to a detail drawer view model in one call. It makes a two-way binding
 * for the open state, and one-way bindings for the header, title, button visibilities, master
 * state, tooltip and footer, each targeting a member of the view's Drawer. Each binding is passed
 * to AddTo along with the caller's disposables.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.DetailDrawers
{
    public static class DetailDrawerUtils
    {
        /// <summary>
        /// The constraint lets the lambdas reach Drawer through IDetailDrawer, and IViewFor is what
        /// ReactiveUI's Bind and OneWayBind extensions require of the view.
        /// </summary>
        public static void BindDetailDrawerBase<T>(this T detailDrawer, DetailDrawerViewModelBase viewModelBase, CompositeDisposable disposables)
            where T: Control, IDetailDrawer, IViewFor
        {
            // Only the open state is two-way, so closing the drawer in the view writes IsOpen back
            // to the view model.
            detailDrawer.Bind(viewModelBase, vm => vm.IsOpen, v => v.Drawer.IsOpen).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowHeader, v => v.Drawer.HasHeader).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.Title, v => v.Drawer.Title).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowShareButton, v => v.Drawer.ShareCommandButtonVisibility).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowMasterButton, v => v.Drawer.MasterCommandButtonVisibility).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.IsMaster, v => v.Drawer.MasterCommandButtonIsMaster).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.MasterToolTip, v => v.Drawer.MasterCommandButtonToolTip).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowDeleteButton, v => v.Drawer.DeleteCommandButtonVisibility).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowOptionalButton, v => v.Drawer.OptionalCommandButtonVisibility).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.ShowOverflowButton, v => v.Drawer.OverflowCommandButtonVisibility).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.Footer, v => v.Drawer.FooterText).AddTo(disposables);
            detailDrawer.OneWayBind(viewModelBase, vm => vm.HideFooter, v => v.Drawer.HideFooter).AddTo(disposables);
        }
    }
}
