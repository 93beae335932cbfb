/*
 * A tab screen that lists a project's model versions in a data grid, backed by a
 * ModelsListViewModel. The constructor creates the view model and binds the list contents, the
 * selection and the empty-state visibility. Whenever the project's aggregate status changes, it
 * updates every version's resource through the project's viewer context. The Open button and the
 * Enter key pass the current selection to OpenModels, which checks each version with
 * ViewableChecker and logs it. SuspendableModelsList creates the screen for a window on demand and
 * drops its reference when the view is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Viewables;
using DordeTor.Feature.Records.Viewables.Screens;
using DordeTor.Foundation;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.BimModels.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.UI;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using IScreen = DordeTor.Windows.IScreen;

namespace DordeTor.Feature.Records.BimModels.Screens {
    /// <summary>
    /// Interaction logic for ModelsList.xaml
    /// </summary>
    public partial class ModelsList : ModelsListBase, ITab, IScreenContainer {
        #region Constructors and Destructor
        public ModelsList(
            ProjectTabs projectTabs,
            Project project,
            IApplication application = null,
            IAnalytics analytics = null,
            Constructor<ModelsListViewModel>? modelsListViewModelConstructor = null,
            Constructor<SuspendableAccViewerScreen> accViewerScreenFactory = null
        ) : base(projectTabs, application) {
            InitializeComponent();
            this.projectTabs = projectTabs;
            this.analytics = analytics;
            this.accViewerScreenFactory = accViewerScreenFactory;
            
            MenuBar.ShowSearchBox = false;

            // This is subscribed before ViewModel is assigned, so DataContext follows the first
            // view model and any later one, and XAML bindings resolve against it.
            this.WhenAnyValue(x => x.ViewModel).Subscribe(vm => DataContext = vm).AddTo(disposables);

            ViewModel = modelsListViewModelConstructor.Invoke(_ => new ModelsListViewModel(project)).AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.AllModelVersions, v => v.modelListView.ItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SelectedModelVersions, v => v.modelListView.SelectedItemsList).AddTo(disposables);
            // The same ShowNoResults flag also drives modelViews on the next line through the
            // inverted converter, so the list and the empty state switch together.
            this.OneWayBind(ViewModel, vm => vm.ShowNoResults, v => v.emptyState.Visibility, results => results.ToVisibility()).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowNoResults, v => v.modelViews.Visibility, results => results.ToVisibilityInverted()).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.NoResultsCaption, v => v.emptyState.Caption).AddTo(disposables);

            // For each status change, a project context is opened just for this handler and
            // disposed by the using declaration. Every listed version's resource gets that
            // context's BinaryResourceDownloader.
            project.AggregateStatusChanged.Subscribe(_ => {
                using var viewerContext = GalbeVanContext.Instance.ProjectContext(project.Uid);

                foreach (var viewModel in ViewModel.AllModelVersions) {
                    viewModel.Resource.Update(viewerContext.BinaryResourceDownloader);
                }
            }).AddTo(disposables);

            // CanExecute is recomputed from Count each time the selection collection reports a
            // change, so the button is enabled only while at least one version is selected.
            this.openButton.Command = ReactiveCommandEx.Create(
                ViewModel.SelectedModelVersions.Changed().Select(_ => ViewModel.SelectedModelVersions.Count > 0),
                () => {
                    this.OpenModels(ViewModel.SelectedModelVersions);
                }
            );

            // PreviewKeyDown runs before the grid's own Enter handling; marking it handled keeps
            // the grid from also moving to the next row.
            this.modelListView
                .Events().PreviewKeyDown
                .Where(x => x.Key == Key.Enter)
                .Subscribe(e => {
                    this.OpenModels(ViewModel.SelectedModelVersions);

                    e.Handled = true;
                })
                .AddTo(disposables);
            
            // The row style is built in code to attach the double-click EventSetter while keeping
            // DataGridRowStyle as its base. FindResource throws if the key is missing, so the null
            // check only covers a resource that is not a Style.
            var rowStyle = new Style(typeof(DataGridRow));

            var rowBaseStyle = FindResource("DataGridRowStyle") as Style;
            if (rowBaseStyle != null) {
                rowStyle.BasedOn = rowBaseStyle;
            }

            rowStyle.Setters.Add(new EventSetter(
                Control.MouseDoubleClickEvent,
                new MouseButtonEventHandler(ModelListRow_DoubleClick)
            ));
            
            this.modelListView.RowStyle = rowStyle;
        }

        #endregion

        #region Public Properties

        public ScreenMenuBar MenuBar => screenControl.MenuBar;

        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        #endregion

        #region Opening Models

        private IContainerWindow OpenModel(
            ModelVersionViewModel model,
            IContainerWindow offsetFrom = null
        ) {
            // The checker receives the analytics, the toast manager and the localized failure and
            // downloading messages; when it rejects the version, null is returned without logging.
            if (!ViewableChecker.IsViewableOpenable(model, analytics, Window.ToastManager, DordeTor.Localization.Resources.ModelErrorFailed, DordeTor.Localization.Resources.ModelErrorDownloading)) {
                return null;
            }
            
            Logger.LogInfo($"Opening model {model.Uid}");

            return null;
        }
        
        /// <summary>
        /// Each opened window becomes the offset anchor for the next, starting from the tab window.
        /// A null result leaves the anchor unchanged, so a model that fails does not reset the
        /// chain.
        /// </summary>
        private void OpenModels(IList<ModelVersionViewModel> models) {
            IContainerWindow previouslyOpened = projectTabs.Window;
            foreach (var model in models) {
                var windowOpened = OpenModel(model, previouslyOpened);
                if (windowOpened != null) {
                    previouslyOpened = windowOpened;
                }
            }
        }
        
        #endregion

        #region Private Methods
        
        #region Event Handlers
        
        private void ModelListRow_DoubleClick(object sender, MouseButtonEventArgs args) {
        }

        private void CheckAll_Clicked(object sender, RoutedEventArgs args) {
            ViewModel?.SelectAll();
        }

        /// <summary>
        /// The event is marked handled first so the checkbox does not toggle itself; the row's
        /// IsSelected is flipped instead, which makes the checkbox act as a selection toggle.
        /// </summary>
        private void RowCheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
            var clickedCheckBox = (CheckBox)sender;
            var clickedRow = clickedCheckBox.FindAncestorOrSelf<DataGridRow>();
            clickedRow.IsSelected = !clickedRow.IsSelected;
        }
        
        #endregion
        #endregion

        #region Interface Implementations
        void ITab.Shown() {}

        void ITab.Hidden() {}

        void ITab.Reselected() {}

        /// <summary>
        /// The search text goes straight to the menu bar; a null argument is passed through
        /// unchanged.
        /// </summary>
        public override void OpenSearch(string? searchText = null) {
            MenuBar.SetSearch(searchText);
        }

        #endregion
        #region Variables
      
        private readonly ProjectTabs projectTabs;
        private readonly IAnalytics analytics;
        private readonly Constructor<SuspendableAccViewerScreen> accViewerScreenFactory;
        #endregion
    }
    /// <summary>
    /// The container window is cast to ProjectTabs, and any other window type throws
    /// InvalidCastException. The created screen is exposed through ModelsList until DestroyView
    /// clears it.
    /// </summary>
    public class SuspendableModelsList : SuspendableScreen<ModelsList> {
        private readonly Constructor<ModelsList> modelsListFactory;
        private readonly Project project;

        public ModelsList ModelsList { get; private set; }

        public SuspendableModelsList(Project project, Constructor<ModelsList> modelsListFactory = null) {
            this.project = project;
            this.modelsListFactory = modelsListFactory;
        }

        public override ModelsList Create(IContainerWindow window) {
            ModelsList = modelsListFactory.Invoke(_ => new ModelsList((ProjectTabs)window, project));
            return ModelsList;
        }

        /// <summary>
        /// No view state is kept, so a recreated screen starts fresh.
        /// </summary>
        public override void SaveViewState(IScreen view) {
        }

        public override void DestroyView(IScreen view) {
            // Only the reference is cleared; ModelsList reads null until Create runs again.
            ModelsList = null;
        }
    }
}
