/*
 * Shows one category of a BIM object's properties in a detail drawer. The view model is built from
 * the object and category and disposed once the drawer finishes closing. The view-in-3D button
 * fires an application event naming the project, sheet, object and category, then raises
 * ViewIn3dClicked with the object. A context menu on the property list copies a property's name or
 * value. The menu's Tag carries the clicked property from menu opening to the chosen command and
 * is cleared on close.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Bim;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using WindowsUi = DordeTor.Ui;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class BimPropertiesDetailBase : DordeTor.Windows.ViewForUserControl<BimPropertiesDetailViewModel, BimPropertiesDetail>
    {
    }

    public partial class BimPropertiesDetail : IDetailDrawer
    {
        public event EventHandler<ViewIn3dEventArgs> ViewIn3dClicked;

        private readonly Sheet sheet;
        private readonly IApplication application;

        public WindowsUi.DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public BimPropertiesDetail(PropertyDbObject bimObject, BimPropertyCategoryViewModel category, Sheet sheet, IApplication application)
        {
            this.sheet = sheet;
            this.application = application;

            // A local null blocks the parent's inherited DataContext, so XAML bindings do not
            // resolve against it before the view model is bound below.
            DataContext = null;

            InitializeComponent();
            ViewModel = new BimPropertiesDetailViewModel(bimObject, category);
            // The null check lets the close handler run without error if no view model is set by
            // then.
            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // DataContext follows ViewModel, so XAML bindings always see the current view
                // model.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel,
                    vm => vm.Properties,
                    v => v.list.ItemsSource)
                    .AddTo(disposables);
            });
        }

        /// <summary>
        /// The application event is fired before the local ViewIn3dClicked handlers run.
        /// </summary>
        private void ViewIn3d_OnClick(object sender, RoutedEventArgs e)
        {
            application.Events.BimGoto3dClicked.Fire(
                new BimGoto3dEventArgs(
                    sheet.Project.Uid,
                    sheet.Uid,
                    BimGoto3dSource.Categories,
                    ViewModel.BimObject.FriendlyName(),
                    ViewModel.Category.Name));
            ViewIn3dClicked?.Invoke(this, new ViewIn3dEventArgs(ViewModel.BimObject));
        }

        private void List_OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // A right-click over a property row stores that property and places the menu by that
            // row. A click anywhere else marks the event handled, which stops the menu from
            // opening with nothing to copy.
            if (DataContextHelper.GetDataContext(e.OriginalSource) is BimPropertyViewModel property)
            {
                contextMenu.Tag = property;
                contextMenu.TrySetPlacementRectangleToChild(e.OriginalSource, list);
            }
            else
            {
                contextMenu.Tag = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clearing on close stops a later copy from using a stale property.
        /// </summary>
        private void List_OnContextMenuClosing(object sender, ContextMenuEventArgs e)
        {
            contextMenu.Tag = null;
        }

        /// <summary>
        /// Does nothing when the Tag holds no property.
        /// </summary>
        private void ContextMenu_CopyName(object sender, RoutedEventArgs e)
        {
            var viewModel = contextMenu.Tag as BimPropertyViewModel;
            if (viewModel != null)
            {
                Clipboard.SetText(viewModel.Name);
            }
        }

        private void ContextMenu_CopyValue(object sender, RoutedEventArgs e)
        {
            var viewModel = contextMenu.Tag as BimPropertyViewModel;
            if (viewModel != null)
            {
                Clipboard.SetText(viewModel.Value);
            }
        }

        /// <summary>
        /// Clears every selection at once, so rows never stay highlighted.
        /// </summary>
        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            list.SelectedItem = null;
        }
    }
}
