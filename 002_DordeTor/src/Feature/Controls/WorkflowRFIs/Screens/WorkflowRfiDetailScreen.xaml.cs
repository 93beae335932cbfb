/*
 * Shows the detail page for one workflow RFI inside the project tabs. The constructor builds the
 * view model, document service and drawer manager, wires the menu-bar commands and list bindings,
 * and registers OnStateChange as a watcher on the RFI so the title, question, info grid,
 * directions and answer sections are refilled from the RFI's current values. Subscriptions,
 * bindings and the watcher are added to disposables, so they are released together with the
 * screen. Edit and delete buttons are shown only while the view model reports EditDeleteAllowed.
 * Deleting a draft removes it from the project, runs the caller's callback, closes the screen and
 * then deletes the RFI's link annotations.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using ReactiveUI;
using SexyInject;
using DordeTor.Dialogs;
using DordeTor.Feature.Controls.WorkflowRFIs.Controls;
using DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers;
using DordeTor.Feature.Controls.WorkflowRFIs.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Screens
{
    public partial class WorkflowRfiDetailScreen : WorkflowRfiDetailScreenBase, IViewWithOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Handed to both the question and answer reference controls in OnStateChange.
        /// </summary>
        private readonly DocumentService documentService;
        private readonly Project project;

        private readonly WorkflowRfiDrawerManager drawerManager;
        private readonly Constructor<CreateOrEditWorkflowRfiDialog> createEditWorkflowRfiDialogFactory;
        /// <summary>
        /// Origin of the RFI, taken from the constructor's event args and reused when opening the
        /// edit dialog and when reporting a canceled edit.
        /// </summary>
        private readonly WorkflowRfiSource source;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// Caller-supplied callback run after a draft is removed from the project and before the
        /// screen closes; it is invoked with ?. so it may be null.
        /// </summary>
        private readonly Action onDraftDelete;

        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        public WorkflowRfiDetailScreen(
            ProjectTabs projectTabs,
            WorkflowRfi rfi,
            WorkflowRfiBaseEventArgs rfiSourceArgs,
            Project project,
            Action onDraftDelete,
            IApplication application = null,
            Constructor<WorkflowRfiDetailScreenViewModel> viewModelFactory = null,
            Constructor<DocumentService> documentServiceFactory = null,
            Constructor<WorkflowRfiDrawerManager> drawerManagerFactory = null,
            Constructor<CreateOrEditWorkflowRfiDialog> createEditWorkflowRfiDialogFactory = null) : base(projectTabs, application)
        {
            this.projectTabs = projectTabs;
            this.project = project;
            this.source = rfiSourceArgs.Source;
            this.createEditWorkflowRfiDialogFactory = createEditWorkflowRfiDialogFactory;
            this.onDraftDelete = onDraftDelete;

            // Must run before the named XAML controls such as screenControl, backButton and
            // sheetLocationsList are touched below.
            InitializeComponent();

            // The view model gets two callbacks that forward to the tabs' toast manager, one for
            // plain toasts and one that adds a file hyperlink; it is also set as DataContext so
            // XAML bindings see the same instance.
            DataContext = ViewModel = viewModelFactory(_ => new WorkflowRfiDetailScreenViewModel(rfi,
                toast => projectTabs.ToastManager.ShowToast(toast),
                (toast, path) => projectTabs.ToastManager.MessageAndFileHyperlink(toast, path), project)).AddTo(disposables);
            documentService = documentServiceFactory(_ => new DocumentService(projectTabs, projectTabs.ToastManager));
            // Drawers open inside the screen control's detail container, and the drawer manager is
            // given a constant true observable.
            drawerManager = drawerManagerFactory(_ => new WorkflowRfiDrawerManager(screenControl.DetailDrawerContainer, null, projectTabs, Observable.Return(true), project)).AddTo(disposables);

            var toggleShareDrawer = ReactiveCommandEx.Create(() => drawerManager.ToggleShare(ViewModel.Share));
            var editDraft = ReactiveCommandEx.Create(EditDraftImpl);
            var deleteDraft = ReactiveCommandEx.Create(DeleteDraftImpl);

            backButton.Command = ReactiveCommandEx.CreateFromTask(Close);

            // The share button's state follows ViewModel.Share.IsOpen, which the toggle command
            // flips through the drawer manager.
            var shareButton = MenuBarButton.CreateShare(toggleShareDrawer, this.WhenAnyValue(x => x.ViewModel.Share.IsOpen)).AddTo(disposables);
            var editDraftButton = MenuBarButton.CreateEdit(editDraft).AddTo(disposables);
            var deleteDraftButton = MenuBarButton.CreateDelete(deleteDraft).AddTo(disposables);

            screenControl.MenuBar.ShowSearchBox = false;
            menuBarContentPresenter.Content = screenControl.MenuBar;

            // Rebuilds the menu bar each time EditDeleteAllowed changes: true gives edit, delete
            // and share, in that order, and false leaves only share.
            this.WhenAnyValue(x => x.ViewModel.EditDeleteAllowed)
                .Subscribe(x =>
                {
                    var buttons = x ? new[] { editDraftButton, deleteDraftButton, shareButton } : new[] { shareButton };
                    screenControl.MenuBar.Items = buttons.ToImmutableList();
                })
                .AddTo(disposables);
            
            this.SafeOneWayBind(v => v.ViewModel.LinksToRfi, v => v.sheetLocationsList.ItemsSource).AddTo(disposables);
            // The empty-state text is the inverse of having links: with zero links Any() is false,
            // so the text becomes visible.
            this.SafeOneWayBind(v => v.ViewModel.LinksToRfi, v => v.emptySheetLocationsText.Visibility, (links) => links.Any().ToVisibilityInverted()).AddTo(disposables);
            this.SafeOneWayBind(v => v.ViewModel.HistoryEvents, v => v.historyList.ItemsSource).AddTo(disposables);

            sheetLocationsList.ItemConfirmed += OpenRfiOnSheet;
            // Detaches the handler when disposables is disposed, pairing the subscription made
            // just above.
            disposables.Add(() =>
            {
                sheetLocationsList.ItemConfirmed -= OpenRfiOnSheet;
            });

            ViewModel.WorkflowRfi.AddStateWatcher(OnStateChange).AddTo(disposables);

            // Fires the viewed event once per screen construction, passing the same args the
            // source came from.
            application.Events.WorkflowRfiDetailViewed.Fire(rfiSourceArgs);
        }

        /// <summary>
        /// Always reports success; it removes this screen and any tabs opened beneath it.
        /// </summary>
        public override Task<bool> Close()
        {
            projectTabs.RemoveWithDescendants(this);
            return Task.FromResult(true);
        }

        private void OnStateChange()
        {
            // Numbered RFIs use the detail title with RfiNumber and title, while an RFI without a
            // Number is shown with the draft format.
            rfiTitle.Text = ViewModel.WorkflowRfi.Number.HasValue ? string.Format(DordeTor.Localization.Resources.RfiDetailTitle, ViewModel.WorkflowRfi.RfiNumber.ToString(), ViewModel.WorkflowRfi.Title) : string.Format(DordeTor.Localization.Resources.DraftRfi, ViewModel.WorkflowRfi.Title);

            // Question Tab
            questionText.Text = ViewModel.WorkflowRfi.Question;
            // The question text and its empty state use opposite visibilities, so exactly one of
            // them shows.
            questionText.Visibility = ViewModel.WorkflowRfi.Question.ToVisibility();
            questionEmptyState.Visibility = ViewModel.WorkflowRfi.Question.ToVisibilityInverted();

            // Question references are rescheduled onto the main thread scheduler, unlike the
            // answer references further down, which are assigned directly.
            questionReferences.PhotoReferences = ViewModel.QuestionPhotoReferences.DeriveSchedule(RxApp.MainThreadScheduler);
            questionReferences.DocumentReferences = ViewModel.QuestionDocumentReferences.DeriveSchedule(RxApp.MainThreadScheduler);
            questionReferences.SnapshotReferences = ViewModel.QuestionSnapshotReferences.DeriveSchedule(RxApp.MainThreadScheduler);
            questionReferences.DocumentService = documentService;

            infoGridTitle.Text = ViewModel.WorkflowRfi.Title;
            infoGridStatus.Text = ViewModel.WorkflowRfi.Status.EffectiveLabel;
            // Pads the number to four digits, so 42 shows as "0042"; an RFI without a number shows
            // "-".
            infoGridNumber.Text = ViewModel.WorkflowRfi.Number.HasValue
                ? string.Format("{0:D4}", ViewModel.WorkflowRfi.Number.Value)
                : "-";
            infoGridDueDate.Text = ViewModel.WorkflowRfi.AnswerDueDate?.ToShortDateString() ?? "-";

            infoGridBallInCourt.Users = ViewModel.WorkflowRfi.BallInCourtViewModels;
            infoGridSubmitter.Text = ViewModel.WorkflowRfi.SubmittedBy?.FullName ?? "-";
            // Only the first manager is shown; a null or empty manager list gives "-".
            infoGridManager.Text = ViewModel.WorkflowRfi.Managers?.FirstOrDefault()?.FullName ?? "-";
            infoGridReviewers.Users = ViewModel.WorkflowRfi.ReviewerViewModels;
            infoGridWatchers.Users = ViewModel.WorkflowRfi.WatcherViewModels;

            // Directions

            var hasDirections = !string.IsNullOrEmpty(ViewModel.WorkflowRfi.Directions);

            // The directions fields are written only when directions exist; otherwise the group is
            // hidden and its fields are left unchanged.
            directionsGroup.Visibility = hasDirections.ToVisibility();
            if (hasDirections)
            {
                distributerUserName.Text = ViewModel.WorkflowRfi.DistributedBy?.FullName;
                distributedDate.Text = ViewModel.WorkflowRfi.DistributedAt?.ToSimpleDateAndTimeFormat() ?? "-";
                directions.Text = ViewModel.WorkflowRfi.Directions;
            }

            // Official Answer
            bool hasAnswer = ViewModel.WorkflowRfi.Answers.Count > 0;
            // A reviewer header needs both a due date and at least one reviewer; either one alone
            // does not count.
            bool hasReviewer = ViewModel.WorkflowRfi.AnswerDueDate != null && ViewModel.WorkflowRfi.Reviewers.Count > 0;

            //Toggle View
            answerGroup.Visibility = (hasAnswer || hasReviewer).ToVisibility();
            // The answer group and the empty state are mutually exclusive: with no answers, a due
            // date and one reviewer, hasReviewer is true, so the group shows and the empty state
            // hides.
            answerEmptyState.Visibility = (!hasAnswer && !hasReviewer).ToVisibility();

            answerText.Visibility = hasAnswer.ToVisibility();

            // An existing answer takes precedence over the reviewer header, and only the first
            // answer is displayed.
            if (hasAnswer)
            {
                //Assign Official Answer Header
                answerContentWithTitle.Title = DordeTor.Localization.Resources.OfficialAnswer;
                answerUserName.Text = project.GetUserNameByUid(ViewModel.WorkflowRfi.Answers.FirstOrDefault()?.CreatedByUid);
                answerText.Text = ViewModel.WorkflowRfi.Answers.FirstOrDefault()?.Text;
                answerReferences.PhotoReferences = ViewModel.AnswerPhotoReferences;
                answerReferences.DocumentReferences = ViewModel.AnswerDocumentReferences;
                answerReferences.SnapshotReferences = ViewModel.AnswerSnapshotReferences;
                answerReferences.DocumentService = documentService;
                answerDueDate.Text = ViewModel.WorkflowRfi.AnsweredAt?.ToSimpleDateAndTimeFormat() ?? string.Empty;
            }
            else if (hasReviewer)
            {
                //Assign Reviewer as  Header
                answerContentWithTitle.Title = DordeTor.Localization.Resources.AssignedToHeading;
                // hasReviewer guarantees a non-empty reviewer list and a due date here, so
                // FirstOrDefault and AnswerDueDate.Value both have values.
                answerUserName.Text = project.GetUserNameByUid(ViewModel.WorkflowRfi.Reviewers.FirstOrDefault().Uid);
                answerDueDate.Text = string.Format(DordeTor.Localization.Resources.DueHeading, ViewModel.WorkflowRfi.AnswerDueDate.Value.ToSimpleDateFormat());
            }

           
        }

        /// <summary>
        /// Confirming a sheet-location row clears its selection and, when the row's data is a Link,
        /// opens that link's sheet in the project tabs.
        /// </summary>
        private void OpenRfiOnSheet(object sender, ListViewItem item)
        {
            item.IsSelected = false;
            if (item.DataContext is Link link)
            {
                projectTabs.OpenSheet(link.Sheet.Uid, NavigationSource.Link);
            }
        }

        private async void EditDraftImpl()
        {
            // The dialog edits the RFI currently held by the view model and carries the same
            // source used for tracking.
            var dlg = createEditWorkflowRfiDialogFactory(_ => new CreateOrEditWorkflowRfiDialog(
                rfi: ViewModel.WorkflowRfi,
                projectTabs: projectTabs,
                source: source));

            // Awaits the modal result before deciding whether to refresh the allowed actions or
            // report a cancel.
            var result = await Window.ShowDialog(dlg);

            // Both saves (Primary and Optional) only refresh whether draft actions are allowed. Any
            // other result, Cancel included, is reported as a canceled edit.
            switch (result)
            {
                case DialogResult.Primary:
                case DialogResult.Optional:
                    ViewModel.UpdateEditDeleteAllowed();
                    break;
                default:
                    var eventArgs = new WorkflowRfiBaseEventArgs { Source = source, RfiUid = ViewModel.WorkflowRfi.Uid };
                    application.Events.WorkflowRfiEditCanceled.Fire(eventArgs);
                    break;
            }
        }

        private async void DeleteDraftImpl()
        {
            //delete after confirm
            if (await DialogHelper.ConfirmRfiDelete())
            {
                //tracking & delete draft rfi
                project.Edit(tx =>
                {
                    // Removing the RFI from the project's list and deleting it happen in one edit
                    // transaction.
                    tx.Remove(project, x => x.WorkflowRfis, ViewModel.WorkflowRfi);
                    tx.Delete(ViewModel.WorkflowRfi);
                });

                onDraftDelete?.Invoke();

                // Runs the back button's command, which is Close, so the screen leaves the tabs
                // before the annotations are deleted.
                backButton.Command.SafeExecute();

                //delete annotations
                var annotations = ViewModel.WorkflowRfi.Links.ToArray();
                await annotations.DeleteAnnotations(application.Events, ApplicationArea.RfiLog, true);
            }
        }

    }
}
