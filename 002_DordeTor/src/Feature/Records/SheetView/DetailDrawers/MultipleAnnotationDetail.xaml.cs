/*
 * Shows a summary drawer for several selected sheet annotations: per-type texts, colours, grouped
 * length and area measurements, and links for multi-editing tasks or opening task and photo report
 * wizards. The constructor clears the inherited DataContext, builds its own view model from the
 * drawer manager's callbacks and the annotation array, and disposes that view model once the
 * drawer's close completes. On activation it binds the shared drawer base, puts the view model
 * back into DataContext, and binds each text, visibility and command one way. Whenever Lengths or
 * Areas change to a non-null list, it replaces the matching grouped collection view. Every binding
 * and subscription is added to the activation disposables, so they are released on deactivation.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Data;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    /// <inheritdoc cref="IDetailDrawer" />
    public partial class MultipleAnnotationDetail : MultipleAnnotationDetailBase, IDetailDrawer
    {
        /// <summary>
        /// Grouped view over the view model's Lengths, rebuilt for each new non-null list and also
        /// set as the ItemsSource of lengthItemsControl.
        /// </summary>
        private ListCollectionView lengthList;
        /// <summary>
        /// Grouped view over Areas, rebuilt the same way as lengthList and shown by
        /// areaItemsControl.
        /// </summary>
        private ListCollectionView areaList;

        public DetailDrawer Drawer => detailDrawer;
        /// <summary>
        /// The null-forgiving operator relies on the constructor assigning ViewModel before the
        /// control can be activated.
        /// </summary>
        public DetailDrawerViewModelBase ViewModelBase => ViewModel!;
        public MultipleAnnotationDetail(SheetViewerDrawerManager drawerManager, System.Collections.Immutable.ImmutableArray<DordeTor.Library.DataModels.Annotation> annotations)
        {
            // Unbind the datacontext from DetailDrawerUserControl.
            // This specific control needs it's own DataContext
            // because Annotations isn't available from DetailDrawerViewModelBase.            
            DataContext = null;
            InitializeComponent();
            // The drawer manager's methods are passed as delegates, so the view model can open the
            // multi-edit drawer and the report wizard without holding the manager.
            ViewModel = new MultipleAnnotationDetailViewModel(drawerManager.OpenTaskMultiEditDrawer, drawerManager.OpenReportWizard, annotations);
            // The view model is disposed when the drawer finishes closing, not on deactivation, so
            // it is not torn down while activation bindings may still be in use.
            Drawer.CloseCompleted += (o, e) =>
            {
                ViewModel?.Dispose();
            };
            this.WhenActivated(disposables =>
            {
                DetailDrawerUtils.BindDetailDrawerBase(this, ViewModelBase, disposables);
                // Sets DataContext, cleared in the constructor, to the current view model so XAML
                // bindings resolve against it rather than the base drawer context.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, v => v.DataContext)
                    .AddTo(disposables);
                this
                    .OneWayBind(ViewModel, vm => vm.AnnotationColors, v => v.annotationColorsList.ItemsSource)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.CloudAnnotationsText, v => v.cloudTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ArrowAnnotationsText, v => v.arrowTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.PenAnnotationsText, v => v.penTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.HighlighterAnnotationsText, v => v.highlighterTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.TextAnnotationsText, v => v.textTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ShapeAnnotationsText, v => v.shapeTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.HyperlinkAnnotationsText, v => v.hyperlinkTextBlock.Text)
                    .AddTo(disposables);
                this
                    .OneWayBind(ViewModel, vm => vm.StampAnnotationsText, v => v.stampTextBlock.Text)
                    .AddTo(disposables);
                this
                    .OneWayBind(ViewModel, vm => vm.PhotoAnnotationsText, v => v.photoTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.CalibrationAnnotationsText, v => v.calibrationTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.MeasurementSeparatorVisibility, v => v.measurementSeparator.Visibility)
                    .AddTo(disposables);
                this
                    .OneWayBind(ViewModel, vm => vm.AreaSeparatorVisibility, v => v.areaSeparator.Visibility)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.MeasurementAnnotationsText, v => v.measurementTextBlock.Text)
                    .AddTo(disposables);

                // A bool is bound to Visibility here, which depends on ReactiveUI converting bool
                // to Visibility during binding.
                this
                    .OneWayBind(ViewModel, vm => vm.CanMultiEditTasks, v => v.multiEditTaskHyperlinkTextBlock.Visibility)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.OpenMultiEdit, v => v.multiEditTaskHyperlink.Command)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.OpenTaskReportWizard, v => v.multiShareTaskHyperlink.Command)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.OpenPhotoReportWizard, v => v.multiSharePhotoHyperlink.Command)
                    .AddTo(disposables);

                // Both views share this one description, which groups items by a property named
                // "Group". The name is resolved by reflection at runtime, so a rename of that
                // property is not caught when compiling.
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("Group");

                // Null lists are filtered out, so no view is built over null and the previous list
                // stays shown.
                this.WhenAnyValue(x => x.ViewModel.Lengths)
                    .Where(lengths => lengths != null)
                    .Subscribe(lengths =>
                    {
                        // A new view is built for each list so the grouping applies to the
                        // replaced collection rather than to an old one.
                        lengthList = new ListCollectionView(lengths)
                        {
                            GroupDescriptions = { groupDescription }
                        };
                        lengthItemsControl.ItemsSource = lengthList;
                    })
                    .AddTo(disposables);

                // Follows the same pattern as Lengths but feeds areaItemsControl.
                this.WhenAnyValue(x => x.ViewModel.Areas)
                    .Where(areas => areas != null)
                    .Subscribe(areas =>
                    {
                        areaList = new ListCollectionView(areas)
                        {
                            GroupDescriptions = { groupDescription }
                        };
                        areaItemsControl.ItemsSource = areaList;
                    })
                    .AddTo(disposables);
            });
        }
    }
}
