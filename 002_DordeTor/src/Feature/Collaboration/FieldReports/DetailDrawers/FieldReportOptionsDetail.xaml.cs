/*
 * Code-behind for a detail drawer that offers field report export options. The constructor loads
 * the XAML, then assigns the view model. Each activation binds DataContext, applies the shared
 * drawer bindings and wires every control, adding every subscription to that activation's
 * disposables so deactivation tears them down. Panel and checkbox visibility flow one way from the
 * view model. The include checkboxes and the XLS/PDF radio buttons are two-way, so the user's
 * choices reach the view model.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.FieldReports.DetailDrawers
{
  public partial class FieldReportOptionsDetail : FieldReportOptionsDetailBase, IDetailDrawer
  {
    /// <summary>
    /// These two members satisfy IDetailDrawer by exposing the XAML drawer element and the view
    /// model as its base type.
    /// </summary>
    public DetailDrawer Drawer => detailDrawer;
    public DetailDrawerViewModelBase ViewModelBase => ViewModel;

    public FieldReportOptionsDetail(FieldReportOptionsDetailViewModel viewModel)
    {
      InitializeComponent();
      ViewModel = viewModel;

      this.WhenActivated(
        disposables =>
        {
          // Tracking ViewModel rather than setting DataContext once means a replaced view model
          // also reaches the XAML bindings.
          this.WhenAnyValue(v => v.ViewModel)
            .BindTo(this, x => x.DataContext)
            .AddTo(disposables);

          // The shared drawer bindings are registered on the same disposables, so they end with
          // this activation.
          this.BindDetailDrawerBase(ViewModelBase, disposables);

          // The generate-link button runs the view model's ShowStaplePackDrawer command.
          this.OneWayBind(ViewModel, vm => vm.ShowStaplePackDrawer, v => v.generateLink.Command).AddTo(disposables);

          this.OneWayBind(ViewModel, vm => vm.ShowSecondStep, v => v.secondStepPanel.Visibility).AddTo(disposables);
          this.OneWayBind(ViewModel, vm => vm.ShowReferencesPanel, v => v.referencesPanel.Visibility).AddTo(disposables);
          this.OneWayBind(ViewModel, vm => vm.ShowXLSPanel, v => v.xlsIncludes.Visibility).AddTo(disposables);
          this.OneWayBind(ViewModel, vm => vm.ShowSnapshots, v => v.checkIncludeSnapshots.Visibility).AddTo(disposables);
          // Each include option pairs a one-way visibility binding with a two-way IsChecked
          // binding, so a hidden checkbox still holds its value in the view model.
          this.Bind(ViewModel, vm => vm.IncludeSnapshots, v => v.checkIncludeSnapshots.IsChecked).AddTo(disposables);

          this.OneWayBind(ViewModel, vm => vm.ShowTasks, v => v.checkIncludeTasks.Visibility).AddTo(disposables);
          this.Bind(ViewModel, vm => vm.IncludeTasks, v => v.checkIncludeTasks.IsChecked).AddTo(disposables);

          this.OneWayBind(ViewModel, vm => vm.ShowDocuments, v => v.checkIncludeDocuments.Visibility).AddTo(disposables);
          this.Bind(ViewModel, vm => vm.IncludeDocuments, v => v.checkIncludeDocuments.IsChecked).AddTo(disposables);

          this.OneWayBind(ViewModel, vm => vm.ShowPhotos, v => v.checkIncludePhotos.Visibility).AddTo(disposables);
          this.Bind(ViewModel, vm => vm.IncludePhotos, v => v.checkIncludePhotos.IsChecked).AddTo(disposables);

          // XlsReport and PdfReport each have their own two-way binding to their radio button; no
          // code here keeps the two flags exclusive.
          this.Bind(ViewModel, vm => vm.XlsReport, v => v.xlsRadioButton.IsChecked).AddTo(disposables);
          this.Bind(ViewModel, vm => vm.PdfReport, v => v.pdfRadioButton.IsChecked).AddTo(disposables);
        });
    }
  }
}
