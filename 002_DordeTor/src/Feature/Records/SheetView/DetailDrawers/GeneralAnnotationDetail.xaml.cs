/*
 * Builds the drawer for a general annotation and follows the same steps as the calibration drawer,
 * but without a measurement entry. The constructor creates the view model, and each activation
 * binds the DataContext, the layer list and its selection, and the shared drawer bindings. The
 * view model is disposed only after the drawer has finished closing.
 */
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    /// <summary>
    ///     Interaction logic for GeneralAnnotationDetail.xaml
    /// </summary>
    public partial class GeneralAnnotationDetail : GeneralAnnotationDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public GeneralAnnotationDetail(Annotation annotation, DordeTorEvents events, ApplicationArea area)
        {
            // Without this, the control would inherit the parent's DataContext and resolve XAML
            // bindings against it before the view model is bound.
            DataContext = null;
            InitializeComponent();

            ViewModel = new GeneralAnnotationDetailViewModel(annotation, events, area, DordeTor.Dialogs.DialogHelper.CreateLayer);

            // The null-conditional guards the case where ViewModel is unset when the close
            // completes.
            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);
                // One-way, so the combo box shows the view model's layers but never replaces the
                // collection.
                this.OneWayBind(ViewModel, vm => vm.Layers.Items, v => v.layersComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Layers.SelectedItems, v => v.layersComboBox.SelectedItems)
                    .AddTo(disposables);
                
                this.BindDetailDrawerBase(ViewModelBase, disposables);
                
                // Ending the activation disposes the layer combo box along with every binding
                // above.
                disposables.Add(layersComboBox);
            });
        }
    }

    public class GeneralAnnotationDetailBase : ViewForUserControl<GeneralAnnotationDetailViewModel, GeneralAnnotationDetail>
    {
    }
}
