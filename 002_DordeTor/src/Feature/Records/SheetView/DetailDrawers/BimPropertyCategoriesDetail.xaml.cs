/*
 * Lists the property categories of a BIM object in a detail drawer, with a view model built from
 * the object and disposed when the drawer finishes closing. Confirming a category fires an
 * application event, then raises CategoryClicked with the object and category for the caller to
 * open the next drawer, and resets the selection. The view-in-3D button fires its event with an
 * empty category name, then raises ViewIn3dClicked.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Bim;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using WindowsUi = DordeTor.Ui;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class BimPropertyCategoriesDetailBase : DordeTor.Windows.ViewForUserControl<BimPropertyCategoriesDetailViewModel, BimPropertyCategoriesDetail>
    {
    }

    public partial class BimPropertyCategoriesDetail : IDetailDrawer
    {
        public event EventHandler<ViewIn3dEventArgs> ViewIn3dClicked;

        public event EventHandler<ShowBimPropertiesEventArgs> CategoryClicked;

        private readonly Sheet sheet;
        private readonly IApplication application;

        public WindowsUi.DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public BimPropertyCategoriesDetail(PropertyDbObject bimObject, Sheet sheet, IApplication application)
        {
            this.sheet = sheet;
            this.application = application;

            DataContext = null;

            InitializeComponent();
            ViewModel = new BimPropertyCategoriesDetailViewModel(bimObject);
            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel,
                    vm => vm.Categories,
                    v => v.list.ItemsSource)
                    .AddTo(disposables);
            });

            // Subscribed in the constructor rather than on activation, so it lasts as long as the
            // control. A null item is ignored.
            list.ItemConfirmed += (sender, item) =>
            {
                if (item == null)
                {
                    return;
                }
                // The cast assumes each list item's DataContext is a category view model; any
                // other type throws.
                var category = (BimPropertyCategoryViewModel)item.DataContext;
                application.Events.BimPropertiesCategoryClicked.Fire(
                    new BimPropertiesCategoryEventArgs(
                        sheet.Project.Uid,
                        sheet.Uid,
                        ViewModel.BimObject.FriendlyName(),
                        category.Name));
                CategoryClicked?.Invoke(this, new ShowBimPropertiesEventArgs(ViewModel.BimObject, category));
                // Leaves the list with no selected row after the hand-off.
                list.SelectedIndex = -1;
            };
        }

        /// <summary>
        /// At this level no category is chosen, so the event carries an empty category name.
        /// </summary>
        private void ViewIn3d_OnClick(object sender, RoutedEventArgs e)
        {
            application.Events.BimGoto3dClicked.Fire(
                new BimGoto3dEventArgs(
                    sheet.Project.Uid,
                    sheet.Uid,
                    BimGoto3dSource.Properties,
                    ViewModel.BimObject.FriendlyName(),
                    String.Empty));
            ViewIn3dClicked?.Invoke(this, new ViewIn3dEventArgs(ViewModel.BimObject));
        }
    }
}
