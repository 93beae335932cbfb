/*
 * Lets the user pick a field report template from a grouped, searchable list, then either opens a
 * fresh report or first offers recent drafts of that template. The view model receives
 * PushFieldReportScreenForTemplate as its callback. That method looks up the template by Uid and
 * asks GetExistingDrafts for candidates. When there are any, it shows ExistingDraftsDialog, whose
 * callbacks open a chosen draft, navigate to the template, or fall through to
 * CreateNewFieldReport. The project, tabs, screen factory and application are kept in fields
 * because these callbacks run after the constructor returns.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows.Data;
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Records.Documents.Navigation;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public class NewFieldReportDialogBase : ViewForDialog<NewFieldReportDialogViewModel, NewFieldReportDialog>
    {
    }

    public partial class NewFieldReportDialog
    {
        private readonly Project project;
        private readonly IApplication application;
        /// <summary>
        /// Passed to FieldReportLog.ShowFieldReportScreen both for newly created reports and for
        /// drafts picked in the existing-drafts dialog.
        /// </summary>
        private readonly Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory;
        private readonly ProjectTabs projectTabs;
        private readonly Action<FieldReportType> navigateToFieldReportType;
        private readonly ErrorCreatingUnsupportedPgFormDialog unsupportedPgFormDialog;
        /// <summary>
        /// When false, PushFieldReportScreenForTemplate skips the draft lookup and creates a report
        /// straight away.
        /// </summary>
        private readonly bool showExistingFormsDialog;

        public NewFieldReportDialog(
            ProjectTabs projectTabs,
            Project project,
            DordeTor.Utils.Collections.DerivedCollection<GroupedFieldReportTreeNodeViewModel> groupedTemplates,
            bool showExistingFormsDialog,
            Action<FieldReportType> navigateToFieldReportType,
            IApplication application = null,
            Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory = null,
            ErrorCreatingUnsupportedPgFormDialog unsupportedPgFormDialog = null
        )
        {
            this.projectTabs = projectTabs;
            this.project = project;
            this.application = application;
            this.fieldReportScreenFactory = fieldReportScreenFactory;
            this.navigateToFieldReportType = navigateToFieldReportType;
            this.unsupportedPgFormDialog = unsupportedPgFormDialog;
            this.showExistingFormsDialog = showExistingFormsDialog;

            // The view model gets PushFieldReportScreenForTemplate as a callback, which ties
            // template selection in the view model back to this dialog's project and tabs.
            var vm = new NewFieldReportDialogViewModel(groupedTemplates, PushFieldReportScreenForTemplate);
            ViewModel = vm;
            DataContext = vm;
            InitializeComponent();
            this.WhenActivated(d => BindViewModel(d));

            fieldReportListView.ItemConfirmed += TemplateListItemConfirmed;
        }

        /// <summary>
        /// Declared async void so it fits the callback type. Its caller gets control back at the
        /// first await, while the drafts dialog is still open.
        /// </summary>
        private async void PushFieldReportScreenForTemplate(FieldReportTreeNodeViewModel item)
        {
            var uid = item?.Uid;
            var fieldReportTemplate = project.GetObjectByUid(uid) as FieldReportType;
            if (showExistingFormsDialog)
            {
                // Drafts are looked up only when showExistingFormsDialog is set. An empty result
                // falls through to creating a new report.
                var existingDrafts = GetExistingDrafts(project, fieldReportTemplate);
                if (existingDrafts.Length > 0)
                {
                    var existingDraftsDialog = new ExistingDraftsDialog(
                        new ExistingDraftsDialogViewModel(
                            existingDrafts,
                            () => navigateToFieldReportType(fieldReportTemplate),
                            (fieldReport) =>
                            {
                                // The chosen draft is recorded on this dialog's view model before
                                // its screen is opened.
                                ViewModel.SelectedExistingDraft = fieldReport;
                                FieldReportLog.ShowFieldReportScreen(
                                    projectTabs, fieldReport, fieldReportScreenFactory);
                            },
                            () => CreateNewFieldReport(fieldReportTemplate),
                            application.Events
                        ),
                        application.Events
                    );

                    await DialogManager.ShowDialog(Window, existingDraftsDialog);
                    if (existingDraftsDialog.ViewModel.Result != DialogResult.Primary &&
                        existingDraftsDialog.ViewModel.Result != DialogResult.Primary)
                        application.Events.FieldReportExistingDraftsAction.Fire(
                            ExistingDraftModalAction.Cancel);

                    // Returning here means no report is created directly. A new report only comes
                    // from the drafts dialog's create callback.
                    return;
                }
            }

            CreateNewFieldReport(fieldReportTemplate);
        }

        /// <summary>
        /// Returns at most five drafts of the given type whose ReportDate falls within the last
        /// seven days of DateTime.Now. They are ordered newest ReportDate first, with ties broken
        /// by newest UpdatedAt. For example, if eight qualifying drafts exist, the five latest are
        /// returned. Types that do not allow assignee draft co-editing always get an empty array,
        /// so the caller never shows the drafts dialog for them.
        /// </summary>
        public static FieldReport[] GetExistingDrafts(Project project, FieldReportType fieldReportType)
        {
            if (fieldReportType.AllowAssigneeDraftCoEditing)
            {
                return project.FieldReports
                    .Where(x =>
                        x.FieldReportType == fieldReportType && x.Status == FieldReportStatus.Draft &&
                        (x.ReportDate >= DateTime.Now.AddDays(-7)))
                    .OrderByDescending(x => x.ReportDate)
                    .ThenByDescending(x => x.UpdatedAt)
                    .Take(5)
                    .ToArray();
            }

            return Array.Empty<FieldReport>();

        }

        public void CreateNewFieldReport(FieldReportType fieldReportType)
        {
            // A type without a PDF must have a supported form version. Otherwise the
            // unsupported-form error dialog is started without awaiting and nothing is created.
            if (!fieldReportType.HasPdf && !fieldReportType.FormVersionIsSupported())
            {
                unsupportedPgFormDialog.Invoke().RunAsync();
                return;
            }

            var newFieldReport = FieldReport.CreateNewFieldReport(
                fieldReportType, project, project.DataModel.LoggedInUser, application.Events);

            // Stored on the view model before the screen is pushed, just as SelectedExistingDraft
            // is for drafts.
            ViewModel.CreatedFieldReport = newFieldReport;

            FieldReportLog.ShowFieldReportScreen(projectTabs, newFieldReport, fieldReportScreenFactory);
        }

        private void TemplateListItemConfirmed(object sender, ListViewItem listViewItem)
        {
            // The dialog closes with a primary result only when SafeExecute returns true.
            if (ViewModel.PrimaryCommand.SafeExecute())
                Close(DialogResult.Primary);
        }

        protected override void SetFocus()
        {
            searchBox.FullFocus();
        }

        private void BindViewModel(CompositeDisposable disposables)
        {
            this.OneWayBind(ViewModel,
                    vm => vm.FilteredTemplates,
                    v => v.fieldReportListView.ItemsSource,
                    nodes =>
                    {
                        // Wrapping the filtered nodes in a ListCollectionView grouped by the
                        // GroupInfo.Name property path lets the list group templates. A new view
                        // is built each time FilteredTemplates changes.
                        var cv = new ListCollectionView(nodes);
                        cv.GroupDescriptions?.Add(new PropertyGroupDescription("GroupInfo.Name"));
                        return cv;
                    })
                .AddTo(disposables);

            this.Bind(ViewModel,
                    vm => vm.SelectedFieldReportTemplate,
                    v => v.fieldReportListView.SelectedItem)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowEmptyListPlaceholder,
                    v => v.placeholderTextBlock.Visibility)
                .AddTo(disposables);

            this.Bind(ViewModel,
                    vm => vm.SearchText,
                    v => v.searchBox.Text)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.PrimaryCommand,
                    v => v.PrimaryCommand)
                .AddTo(disposables);

            // Keeps DataContext following ViewModel if the view model is replaced after
            // construction.
            this.WhenAnyValue(v => v.ViewModel)
                .BindTo(this, x => x.DataContext)
                .AddTo(disposables);
        }
    }
}
