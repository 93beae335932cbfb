/*
 * Shows a detail drawer of sheet sharing actions (snapshot, print, export, task report and photo
 * report), each an expander wired to a command on the view model. The constructor sets the view
 * model, shows or hides the reports section from the `canGenerateReports` flag, and disposes the
 * view model once the drawer has finished closing. Every binding made on activation goes into that
 * activation's disposables, so it is torn down when the view deactivates. The export expander's
 * visibility follows the export command's `CanExecute`, and a viewed event is fired whenever
 * `IsOpen` turns true.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Windows;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    public class ShareSheetDetailBase : ViewForUserControl<ShareSheetDetailViewModel, ShareSheetDetail>
    {
    }

    /// <summary>
    /// Interaction logic for ShareSheetDetail.xaml
    /// </summary>
    public partial class ShareSheetDetail : ShareSheetDetailBase, IDetailDrawer
    {
        public ShareSheetDetail(ShareSheetDetailViewModel viewModel, bool canGenerateReports, IApplication application = null)
        {
            InitializeComponent();
            ViewModel = viewModel;
            // The `as` cast means disposal only happens when the view model derives from
            // `BaseViewModel`. This handler is attached outside `WhenActivated`, so it stays in
            // place across activations.
            Drawer.CloseCompleted += (_, __) => (ViewModel as BaseViewModel)?.Dispose();

            reportsSection.Visibility = canGenerateReports.ToVisibility();

            this.WhenActivated(
                disposables =>
                {
                    // `DataContext` follows `ViewModel`, so the XAML bindings pick up a view model
                    // that is assigned later.
                    this.WhenAnyValue(v => v.ViewModel)
                        .BindTo(this, x => x.DataContext)
                        .AddTo(disposables);

                    this.BindDetailDrawerBase(ViewModelBase, disposables);

                    this.OneWayBind(ViewModel, vm => vm.SaveSnapshot, v => v.snapshotExpander.Command).AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.PrintSheet, v => v.printExpander.Command).AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.ExportSheet, v => v.exportExpander.Command).AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.GenerateTaskReport, v => v.taskReportExpander.Command).AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.GeneratePhotoReport, v => v.photoReportExpander.Command).AddTo(disposables);

                    this.OneWayBind(ViewModel, vm => vm.TaskReportDescription, v => v.taskReportExpander.HeaderDescription)
                        .AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.PhotoReportDescription, v => v.photoReportExpander.HeaderDescription)
                        .AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.PrintingDescription, v => v.printExpander.HeaderDescription)
                        .AddTo(disposables);

                    // `WhenAnyObservable` switches to the `CanExecute` stream of whichever
                    // `ExportSheet` command is current. The export expander is therefore visible
                    // only while exporting is possible.
                    this.WhenAnyObservable(x => x.ViewModel.ExportSheet.CanExecute)
                        .BindTo(this, x => x.exportExpander.Visibility)
                        .AddTo(disposables);

                    // `WhenAnyValue` emits the current value on subscribe, so a drawer that is
                    // already open fires the event once at activation. If `application` is null,
                    // the event is silently skipped.
                    this.WhenAnyValue(x => x.ViewModel.IsOpen)
                        .Where(isOpen => isOpen)
                        .Subscribe(_ => application?.Events.ShareSheetViewed.Fire())
                        .AddTo(disposables);
                }
            );
        }

        /// <summary>
        /// The `IDetailDrawer` members expose the XAML drawer and the same view model, typed as the
        /// drawer base.
        /// </summary>
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;
    }
}
