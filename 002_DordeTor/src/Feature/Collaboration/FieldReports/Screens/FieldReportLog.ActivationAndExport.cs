/*
 * This part of the field report log screen connects the view to its view model and handles
 * activation, selection, sorting and the export and filter drawers. The constructor builds the
 * view model on a background task. On the main thread it then installs the view model through
 * OnViewModelChanged, selects the default node and registers OnStateChanged, which copies
 * view-model state into the controls. Subscriptions go into the shared disposables collection, so
 * they end when it is disposed. Activation and visibility together set the view model's
 * IsViewActive flag. Row double-clicks either open a folder or push a report screen.
 */
using DordeTor.Components.StaplePack;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Dialogs;
using DordeTor.Ui.Toasts;
using DordeTor.Feature.Collaboration.FieldReports.DetailDrawers;
using DordeTor.Feature.Collaboration.FieldReports.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Foundation.Models;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SexyInject;
using System.Reactive.Disposables;
using System;
using System.Reactive;
using System.Linq.Expressions;
using DordeTor.ImageControl;
using System.Windows.Controls;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public partial class FieldReportLog : FieldReportLogBase, ITab, IScreenContainer
    {
        public ScreenMenuBar MenuBar => screenControl.MenuBar;

        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        /// <summary>
        /// Replaced each time OnViewModelChanged runs, and null until the first view model is
        /// installed. The drawer-opening methods depend on it being set.
        /// </summary>
        private FieldReportDrawerManager drawerManager;

        private readonly Project project;

        private readonly ProjectTabs projectTabs;
        private readonly Constructor<FieldReportDrawerManager> drawerManagerFactory;
        private readonly Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory;
        private readonly Constructor<NewFieldReportDialog> newFieldReportDialogFactory;
        /// <summary>
        /// True between the WhenActivated activation and the disposal of that activation.
        /// UpdateIsActive combines it with IsVisible.
        /// </summary>
        private bool activated;

        public FieldReportLog(
            ProjectTabs projectTabs,
            Project project,
            IApplication application = null,
            Constructor<FieldReportLogViewModel> viewModelFactory = null,
            Constructor<FieldReportDrawerManager> drawerManagerFactory = null,
            Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory = null,
            Constructor<NewFieldReportDialog> newFieldReportDialogFactory = null) : base(projectTabs, application)
        {
            this.projectTabs = projectTabs;
            this.project = project;

            this.drawerManagerFactory = drawerManagerFactory;
            this.fieldReportScreenFactory = fieldReportScreenFactory;
            this.newFieldReportDialogFactory = newFieldReportDialogFactory;

            InitializeComponent();

            // The view model is built off the UI thread. Until the inner main-thread block runs,
            // ViewModel is null, so anything that touches it or the controls must wait for that
            // block.
            Task.Run(() =>
            {
                // The view model receives this screen's methods as callbacks, so it can open the
                // new-report screen, the staple pack drawer and the export options drawer. It also
                // gets a toast callback that shows a message with a file hyperlink.
                var vm = viewModelFactory(_ => new FieldReportLogViewModel(project, ShowNewReportScreen, ShowStaplePackDrawer,
                        DialogHelper.ShowFieldReportExportProjectSyncingDialog, projectTabs.ToastManager,
                        (toast, path) => projectTabs.ToastManager.MessageAndFileHyperlink(toast, path), ShowFieldReportExportOptions,
                        application: application))
                    .AddTo(disposables);

                MainThreadServices.RunOnMainThread(() =>
                {
                    OnViewModelChanged(vm);

                    // OnViewModelChanged must run first, because it assigns ViewModel, and
                    // SelectDefaultNode and the state watcher both read it.
                    ViewModel.SelectDefaultNode();

                    ViewModel.AddStateWatcher(OnStateChanged).AddTo(disposables);
                });
            });

            // Throttling on the main scheduler collapses a burst of selection changes, such as a
            // shift-click range, into one checkbox update after 250 ms of quiet.
            Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                    h => fieldReportList.SelectionChanged += h,
                    h => fieldReportList.SelectionChanged -= h)
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Subscribe(_ => UpdateThreeStateCheckbox())
                .AddTo(disposables);

            // Skip(1) leaves out the first Sorting event. Every later sort fires the analytics
            // event with the clicked column's header text.
            fieldReportList.Events()
                .Sorting
                .Skip(1)
                .Subscribe(x => application.Events.FieldReportLogSort.Fire(x.Column.Header.ToString()))
                .AddTo(disposables);

            // WPF raises Sorting before the grid applies the new direction. The direction stored
            // here is therefore worked out from the column's direction before the click.
            fieldReportList.Events()
                .Sorting
                .Subscribe(x =>
                {
                    // Example: a column that was Ascending is stored as Descending. A column that
                    // was Descending or unsorted (null) is stored as Ascending.
                    ViewModel.SortDirection = x.Column.SortDirection == System.ComponentModel.ListSortDirection.Ascending
                        ? System.ComponentModel.ListSortDirection.Descending
                        : System.ComponentModel.ListSortDirection.Ascending;
                    ViewModel.SortColumn = x.Column.SortMemberPath;
                })
                .AddTo(disposables);

            // The same UniqueReportId flag also decides, in OnViewModelChanged, whether the unique
            // id column or the form type column is shown.
            MenuBar.PlaceholderSearchText = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.UniqueReportId)
                ? DordeTor.Localization.Resources.PlaceholderFieldReportSearchNew
                : DordeTor.Localization.Resources.PlaceholderFieldReportSearch;

            // Two-way binding, so text typed in the menu bar search box becomes the filter's
            // search text, and changes to the filter show up in the box.
            this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText).AddTo(disposables);

            this.Bind(ViewModel, vm => vm.SelectedNode, v => v.foldersTreeView.SelectedItemSettable).AddTo(disposables);

            this.WhenAnyValue(x => x.ViewModel.CurrentFieldReportType)
                .Subscribe(fieldReportType =>
                {
                    fieldReportTypeThumbnail.SetValue(ContainerBasedImageResourceDeployBehavior.ModelProperty, fieldReportType);
                })
                .AddTo(disposables);

            // The trimmer comes from the screen control's resources and is disposed together with
            // this screen.
            disposables.Add((TextBlockTrimmer)screenControl.Resources["TextBlockTrimmer"]);
            this.WhenActivated(OnLogActivated).AddTo(disposables);
        }

        /// <summary>
        /// While the log is activated its view model is active whenever the log is visible.
        /// </summary>
        private void OnLogActivated(CompositeDisposable activationDisposables)
        {
            // When the activation is disposed, the flag is reset, the handler is removed and
            // UpdateIsActive runs again, so the view model ends up inactive.
            activated = true;
            IsVisibleChanged += SetIsActiveOnVisibilityChange;
            UpdateIsActive();
            Disposable.Create(() =>
            {
                activated = false;
                IsVisibleChanged -= SetIsActiveOnVisibilityChange;
                UpdateIsActive();
            }).AddTo(activationDisposables);
        }

        /// <summary>
        /// The tab notifications do nothing here. Activity is tracked through WhenActivated and
        /// IsVisibleChanged instead.
        /// </summary>
        void ITab.Shown()
        {
        }

        void ITab.Hidden()
        {
        }

        void ITab.Reselected()
        {
        }

        public override void OpenSearch(string searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }

        /// <summary>
        /// Returns true only when Escape cleared a non-empty selection, which marks the key as
        /// consumed. Otherwise it returns false so the caller can handle the key.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (ViewModel.SelectedReportRows.Any())
            {
                ViewModel.SelectedReportRows.Clear();

                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// Every time the view model reports a state change, this copies all displayed state from
        /// it. The placeholder and the list use opposite visibility, so only one of them shows.
        /// When no node is selected, the title and date fall back to empty text and the creator
        /// falls back to UnknownUser.
        /// </summary>
        private void OnStateChanged()
        {
            folderLocation.Text = ViewModel.FolderLocation;
            foldersTreeView.ItemsSource = ViewModel.FieldReportNodeCollection;
            fieldReportList.SelectedItemsList = ViewModel.SelectedReportRows;

            fieldReportList.SafeItemsSource = ViewModel.FoldersAndReports;
            selectedTemplateTitleTextBlock.Text = ViewModel.SelectedNode?.Name ?? "";
            folderNewReportButton.Visibility = ViewModel.ShowTemplateHeader.ToVisibilityInverted();
            templateInfoPanel.Visibility = ViewModel.ShowTemplateHeader.ToVisibility();
            templateDataGridColumn.Visibility = ViewModel.ShowTemplateColumn.ToVisibility();
            fieldReportsPlaceholder.Visibility = ViewModel.IsFieldReportsListEmpty.ToVisibility();
            fieldReportsPlaceholder.Title = ViewModel.EmptyFieldReportListTitle;
            fieldReportsPlaceholder.Caption = ViewModel.EmptyFieldReportListCaption;
            fieldReportList.Visibility = ViewModel.IsFieldReportsListEmpty.ToVisibilityInverted();
            templateCreatedByTextBlock.Text = string.Format(DordeTor.Localization.Resources.CreatedByWithHeader, ViewModel.SelectedNode?.CreatedByName ?? DordeTor.Localization.Resources.UnknownUser);
            templatePermissionsTextBlock.Text = string.Format(DordeTor.Localization.Resources.MyPermissionsTemplateHeader, ViewModel.SelectedFieldReportTypeUserPermissions);
            templateLastUpdatedTextBlock.Text = string.Format(DordeTor.Localization.Resources.LastUpdatedWithHeader, ViewModel?.SelectedNode?.UpdatedAt.ToShortDateString() ?? "");
        }

        private void SetIsActiveOnVisibilityChange(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateIsActive();
        }

        /// <summary>
        /// ViewModel is null until the background creation finishes. OnViewModelChanged calls this
        /// again at its end, so an activation that happened earlier still takes effect.
        /// </summary>
        private void UpdateIsActive()
        {
            if (ViewModel is not null)
            {
                ViewModel.IsViewActive = activated && IsVisible;
            }
        }

        /// <summary>
        /// The options view model is registered with the log view model before its drawer is added.
        /// </summary>
        private void ShowFieldReportExportOptions(FieldReportOptionsDetailViewModel fieldReportOptionsViewModel)
        {
            ViewModel.SetShareViewModel(fieldReportOptionsViewModel);
            drawerManager.AddDrawer(new FieldReportOptionsDetail(fieldReportOptionsViewModel), false, false);
        }

        private void ShowStaplePackDrawer()
        {
            drawerManager.AddDrawer(new StaplePackDetail(ViewModel.Export), false, false);
        }

        /// <summary>
        /// If either export drawer is open, every drawer is closed without animation, including a
        /// filter drawer. Otherwise the export options drawer opens.
        /// </summary>
        private void ToggleExportDrawer()
        {
            if (ViewModel.Export.IsOpen || ViewModel.ExportOptions.IsOpen)
            {
                drawerManager.CloseAllNoAnimation();
                return;
            }

            ShowFieldReportExportOptions(ViewModel.ExportOptions);
        }

        private void OnViewModelChanged(FieldReportLogViewModel viewModel)
        {
            // The view model is the screen's DataContext too, so the header check box reads its
            // AreAllChecked.
            DataContext = ViewModel = viewModel;
            newReportButton.Command = ViewModel.NewReport;

            // Drawers from an earlier drawer manager are closed before it is replaced. The new
            // manager is tied to this view model's Filter.
            drawerManager?.CloseAllNoAnimation();
            drawerManager = drawerManagerFactory(_ => new FieldReportDrawerManager(DetailDrawerContainer, ViewModel.Filter, projectTabs))
                .AddTo(disposables);


            fieldReportTypeThumbnail.SetValue(ContainerBasedImageResourceDeployBehavior.ContainerProperty, ViewModel);

            var menuItems = new List<MenuBarButton>();

            folderNewReportButton.Command = ViewModel.FolderCreateNewReport;

            // Each execution of the folder command opens the new report dialog. The template type
            // picked there selects its node in the tree.
            ViewModel.FolderCreateNewReport
                .Subscribe(_ => Window.ShowDialog(newFieldReportDialogFactory(
                    _ => new NewFieldReportDialog(projectTabs, project, ViewModel.GroupedTemplates, true, (FieldReportType type) =>
                    {
                        ViewModel.SelectFieldReportTypeNode(type);
                    }))))
                .AddTo(disposables);

            // Example: with no logged-in user, null == false is false, so the control is disabled.
            // With the disable flag set, true == false is also false. Only a logged-in user
            // without the flag gets true.
            folderNewReportButtonFeatureControl.FlagEnabled = application
                .DataModel
                .LoggedInUser?
                .IsFeatureFlagEnabled(DordeTorUserFeatureFlag.DisableFieldReportQuickCreate) == false;

            uniqueIdColumn.Visibility = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.UniqueReportId).ToVisibility();
            formTypeColumn.Visibility = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.UniqueReportId).ToVisibilityInverted();

            // Uses the same null-user rule as above. The share button and the checkbox column
            // appear only when export is allowed.
            if (application.DataModel.LoggedInUser?.IsFeatureFlagEnabled(DordeTorUserFeatureFlag.DisableFieldReportExport) == false)
            {
                var exportCommand = ReactiveCommandEx.Create(ToggleExportDrawer);

                // The share button's open state is true while either of the two export drawers is
                // open.
                var newItem = MenuBarButton.CreateShare(ViewModel.ExportButtonTitle, exportCommand,
                        this.WhenAnyValue(x => x.ViewModel.Export.IsOpen, x => x.ViewModel.ExportOptions.IsOpen, (export, options) => export || options))
                    .AddTo(disposables);
                reportCheckBoxColumn.Visibility = Visibility.Visible;
                menuItems.Add(newItem);
            }
            else
            {
                reportCheckBoxColumn.Visibility = Visibility.Collapsed;
            }

            if (application.DataModel.LoggedInUser?.IsFeatureFlagEnabled(DordeTorUserFeatureFlag.DisableFieldReportFiltering) == false)
            {
                // The filter button shows the count of selected filters and opens or closes the
                // filter drawer through the drawer manager.
                menuItems.Add(MenuBarButton.CreateFilter(this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters), drawerManager.ToggleFilter, this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen)).AddTo(disposables));
            }

            // The menu bar gets the whole list at once, with share before filter when both are
            // present.
            MenuBar.Items = menuItems.ToImmutableList();

            UpdateIsActive();
        }

        private void ShowNewReportScreen(FieldReport fieldReport)
        {
            ShowFieldReportScreen(fieldReport);
        }

      

        /// <summary>
        /// Only rows bound to a log item react. For a folder row, the folder is selected in place
        /// of opening a screen.
        /// </summary>
        private void FieldReportListRow_DoubleClick(object sender, MouseEventArgs args)
        {
            if (sender is DataGridRow row &&
                row.DataContext is FieldReportLogItemViewModel item)
            {
                if (item.IsFolder)
                {
                    ViewModel.SelectFolder(item.Uid);
                }
                else
                {
                    ShowFieldReportScreen(item.FieldReport);
                }
            }
        }

        public void ShowFieldReportScreen(FieldReport fieldReport)
        {
            ShowFieldReportScreen(projectTabs, fieldReport, fieldReportScreenFactory);
        }

        /// <summary>
        /// Static so it can be called without a log instance. Reports with an unsupported form
        /// version show an error dialog whose task is not awaited, and no screen is pushed.
        /// </summary>
        public static void ShowFieldReportScreen(ProjectTabs projectTabs, FieldReport fieldReport, Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory)
        {
            if (!fieldReport.FormVersionIsSupported())
            {
                DialogHelper.ErrorViewingUnsupportedPgForm().RunAsync();
                return;
            }

            var screen = fieldReportScreenFactory(_ => new SuspendableFieldReportScreen(fieldReport));

            projectTabs.PushScreen<FieldReportScreen>(screen);
        }

        private void CheckAllClicked(object sender, RoutedEventArgs e)
        {
            // The header checkbox passes null for the event args, which SelectAll does not read.
            SelectAll(sender, null);
        }

        private void SelectAll(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel?.SelectAll();
        }

        private void CheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops the default mouse handling for the click. The click
            // toggles the row's selection instead, so the checkbox state follows whether the row
            // is selected.
            e.Handled = true;
            var checkBox = (CheckBox)sender;
            var row = checkBox.FindAncestorOrSelf<DataGridRow>();
            if (row != null)
                row.IsSelected = !row.IsSelected;
        }

        private void UpdateThreeStateCheckbox()
        {
            // Example: 5 of 5 selected sets true, 2 of 5 sets null (indeterminate), and 0 of 5
            // sets false. An empty list, 0 of 0, also sets false because allItemsCount must be
            // positive.
            var selectedItemsCount = fieldReportList.SelectedItemsList.Count;
            var allItemsCount = ViewModel.FoldersAndReports.Count;
            if (selectedItemsCount >= allItemsCount && allItemsCount > 0)
            {
                ViewModel.AreAllChecked = true;
            }
            else if (selectedItemsCount > 0)
            {
                ViewModel.AreAllChecked = null;
            }
            else
            {
                ViewModel.AreAllChecked = false;
            }
        }
    }
}
