/*
 * Builds the calibration annotation drawer by creating its view model from the ruler calibration,
 * events, area and the layer-creation dialog helper. While the view is active, it binds the
 * measurement entry two-way and binds the layer combo box one-way. The view model lives until the
 * drawer finishes closing, which outlasts any single activation.
 */
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils.Collections;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    /// <summary>
    ///     Interaction logic for CalibrationDetail.xaml
    /// </summary>
    public partial class CalibrationDetail : CalibrationDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public CalibrationDetail(RulerCalibration annotation, DordeTorEvents events, ApplicationArea area)
        {
            // Clearing the local value stops the control inheriting its parent's DataContext, so
            // XAML bindings stay empty until the view model is bound below.
            DataContext = null;
            InitializeComponent();
            ViewModel = new CalibrationDetailViewModel(annotation, events, area,
                DordeTor.Dialogs.DialogHelper.CreateLayer);

            // The view model is disposed here rather than on deactivation, so it survives the view
            // being deactivated and reactivated while the drawer is open.
            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);
                // Two-way, so edits in the measurement entry are written back to the view model's
                // Measurement.
                this.Bind(ViewModel, vm => vm.Measurement, v => v.measurementEntry.ViewModel)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Layers.Items, v => v.layersComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Layers.SelectedItems, v => v.layersComboBox.SelectedItems)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);
                
                // The combo box is disposed with the bindings when this activation ends.
                disposables.Add(layersComboBox);
            });
        }
    }
}
