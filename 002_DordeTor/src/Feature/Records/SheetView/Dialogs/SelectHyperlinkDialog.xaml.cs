/*
 * Lets the user pick a sheet, a document attachment or an RFI as the target of a hyperlink, and
 * reports the choice through the TargetPicked event. All bindings, commands and the view model are
 * created each time the view is activated and released with that activation's disposables.
 * PrimaryCommand reads the selected item of the current tab and raises TargetPicked. Confirming a
 * list item runs that command and then closes the dialog. Files added through the picker or by
 * drag-and-drop, and newly created workflow RFIs, are selected automatically and picked. The
 * project's RFI version decides which RFI list and create action the RFI tab uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using DordeTor.Dialogs;
using DordeTor.Feature.Controls.WorkflowRFIs.Dialogs;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;


namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public partial class HyperlinkPickerDialog : HyperlinkPickerDialogBase, IDialog, IViewWithOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Supplies the project for the view model and for attachment uploads, and is passed to the
        /// RFI drawer when a classic RFI is created.
        /// </summary>
        private readonly Link hyperlink;
        private readonly IApplication application;
        /// <summary>
        /// Fixed to SheetView and passed both to attachment processing and to the RFI drawer.
        /// </summary>
        private readonly ApplicationArea area = ApplicationArea.SheetView;
        private readonly SheetViewerDrawerManager drawerManager;
        /// <summary>
        /// Defaults to null and is used only by CreateWorkflowRfiImpl, which is wired up only for
        /// projects where HasRfisV2 is true.
        /// </summary>
        private readonly Constructor<CreateOrEditWorkflowRfiDialog> createWorkflowRfiDialogFactory;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// Assigned during activation and enabled while the view model reports
        /// CanUploadAttachments.
        /// </summary>
        private ReactiveCommand<Unit, Unit> AddAttachment { get; set; }

        /// <summary>
        /// Returns the current view model, so it is null until the first activation.
        /// </summary>
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        /// <summary>
        /// Raised only by PrimaryCommand and only for a non-null target; raising it does not close
        /// the dialog.
        /// </summary>
        public event EventHandler<HyperlinkTargetPickedEventArgs> TargetPicked;

        public HyperlinkPickerDialog(
            ProjectTabs projectTabs,
            Link hyperlink,
            SheetViewerDrawerManager drawerManager,
            IApplication application = null,
            SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer = null,
            Constructor<CreateOrEditWorkflowRfiDialog> createWorkflowRfiDialogFactory = null,
            Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor = null)
        {
            InitializeComponent();

            this.projectTabs = projectTabs;
            this.hyperlink = hyperlink;
            this.application = application;
            this.drawerManager = drawerManager;
            this.createWorkflowRfiDialogFactory = createWorkflowRfiDialogFactory;

            // Runs on every activation, so the view model and every binding are rebuilt each time
            // and are disposed together when the view deactivates.
            this.WhenActivated(disposables =>
            {
                // DataContext and ViewModel point to the same instance, and adding it to
                // disposables ties its lifetime to this activation.
                DataContext = ViewModel = new HyperlinkPickerDialogViewModel(hyperlink.Project, sheetOnDemandImageDeployerContainer)
                {
                    Title = Localization.Resources.DialogHyperlinkPickerTitle,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Localization.Resources.Select,
                    SecondaryButtonText = Localization.Resources.Cancel
                }.AddTo(disposables);

                // Attachments are grouped by the "GroupInfo.Name" property path. The collection is
                // wrapped once per activation rather than bound, so the list view follows this
                // FilteredAttachments instance.
                attachmentsListView.ItemsSource =
                    new ListCollectionView(ViewModel.FilteredAttachments)
                    {
                        GroupDescriptions = { new PropertyGroupDescription("GroupInfo.Name") }
                    };

                // Enables the primary command only when the list of the selected tab has a
                // selection. For example, with the Attachments tab open and only a sheet selected,
                // the result is false.
                var hasPrimaryCommand = this.WhenAnyValue(
                    x => x.ViewModel.SelectedTab,
                    x => x.sheetsListView.SelectedItem,
                    x => x.attachmentsListView.SelectedItem,
                    x => x.rfisListView.SelectedItem,
                    (selectedTab, selectedSheet, selectedAttachment, selectedRfi) =>
                    {
                        switch (selectedTab)
                        {
                            case HyperLinkPickerTab.Sheets:
                                return selectedSheet != null;
                            case HyperLinkPickerTab.Attachments:
                                return selectedAttachment != null;
                            case HyperLinkPickerTab.Rfis:
                                return selectedRfi != null;
                            default:
                                return false;
                        }
                    });

                // Sheet and attachment items are wrappers whose Sheet or Attachment holds the
                // target, while an RFI list item is cast to ILinkTarget directly.
                ViewModel.PrimaryCommand = ReactiveCommandEx.Create(hasPrimaryCommand, () =>
                {
                    ILinkTarget target;
                    switch (ViewModel.SelectedTab)
                    {
                        case HyperLinkPickerTab.Sheets:
                            target = (ILinkTarget)((SheetItemViewModel)sheetsListView.SelectedItem)?.Sheet;
                            break;
                        case HyperLinkPickerTab.Attachments:
                            target = (ILinkTarget)((AttachmentItemViewModel)attachmentsListView.SelectedItem)?.Attachment;
                            break;
                        case HyperLinkPickerTab.Rfis:
                            target = (ILinkTarget)rfisListView.SelectedItem;
                            break;
                        default:
                            // The enable condition is false for any other tab, so this is reached
                            // only when the command is executed without checking that condition.
                            throw new InvalidOperationException($"Unexpected tab: {ViewModel.SelectedTab}");
                    }

                    // A wrapper whose inner target is null raises nothing.
                    if (target is { })
                        TargetPicked?.Invoke(this, new HyperlinkTargetPickedEventArgs(target));
                });

                this.Bind(ViewModel, vm => vm.SearchText, v => v.searchTextBox.Text)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedTabIndex, v => v.tabControl.SelectedIndex)
                    .AddTo(disposables);

                this.OneWayBind(
                    ViewModel,
                    vm => vm.ShowEmptyListPlaceholder,
                    v => v.placeholderTextBlock.Visibility)
                    .AddTo(disposables);

                // Exposes the view model's command on the view so the dialog's primary button runs
                // it.
                this.OneWayBind(ViewModel, vm => vm.PrimaryCommand, v => v.PrimaryCommand)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedSheet, v => v.sheetsListView.SelectedItem)
                    .AddTo(disposables);

                // Each new FilteredSheets instance gets a fresh ListCollectionView.
                this.OneWayBind(
                        ViewModel,
                        vm => vm.FilteredSheets,
                        v => v.sheetsListView.ItemsSource, list => new ListCollectionView(list))
                    .AddTo(disposables);

                // The tab label carries the filtered count. With 12 matching sheets, the label is
                // SheetsWithCountFormat filled with 12.
                this.OneWayBind(
                        ViewModel,
                        vm => vm.FilteredSheets.Count,
                        v => v.sheetsTabItem.Text,
                        x => string.Format(Localization.Resources.SheetsWithCountFormat, x))
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedAttachment, v => v.attachmentsListView.SelectedItem)
                    .AddTo(disposables);

                this.OneWayBind(
                        ViewModel,
                        vm => vm.FilteredAttachments.Count,
                        v => v.attachmentsTabItem.Text,
                        x => string.Format(Localization.Resources.DocumentsWithCountFormat, x))
                    .AddTo(disposables);

                this.OneWayBind(
                        ViewModel,
                        vm => vm.CanUploadAttachments,
                        v => v.addAttachmentButton.Visibility)
                    .AddTo(disposables);

                // Enabled from CanUploadAttachments, and AddAttachmentImpl checks CanUpload()
                // again before opening the picker.
                AddAttachment = ReactiveCommandEx.CreateFromTask(
                    this.WhenAnyValue(x => x.ViewModel.CanUploadAttachments),
                    AddAttachmentImpl);
                addAttachmentButton.Command = AddAttachment;

                // In this branch the RFI list, its selection and its count come from workflow
                // RFIs, and the create button opens the workflow creation dialog. In the other
                // branch they come from classic RFIs, and the create button opens the RFI drawer.
                if (projectTabs.Project.Summary.HasRfisV2())
                {
                    this.Bind(ViewModel, vm => vm.SelectedWorkflowRfi, v => v.rfisListView.SelectedItem)
                        .AddTo(disposables);

                    this.OneWayBind(
                            ViewModel,
                            vm => vm.FilteredWorkflowRfis,
                            v => v.rfisListView.ItemsSource, list => new ListCollectionView(list))
                        .AddTo(disposables);

                    this.OneWayBind(
                            ViewModel,
                            vm => vm.FilteredWorkflowRfis.Count,
                            v => v.rfisTabItem.Text,
                            x => string.Format(Localization.Resources.RfisWithCountFormat, x))
                        .AddTo(disposables);

                    // The blocking state and the RFI panel use inverse conversions of the same
                    // flag, so exactly one of them is visible.
                    this.OneWayBind(ViewModel, vm => vm.ProjectRfiDefaultsSet, v => v.workflowRfiBlockingState.Visibility, x => x.ToVisibilityInverted())
                        .AddTo(disposables);
                    this.OneWayBind(ViewModel, vm => vm.ProjectRfiDefaultsSet, v => v.rfisPanel.Visibility, x => x.ToVisibility())
                        .AddTo(disposables);
                    // ProjectRfiDefaultsSet is read only when SelectedTab changes, so a change to
                    // the defaults alone does not update the warning.
                    this.OneWayBind(ViewModel, x => x.SelectedTab, x => x.rfiWarningText.Visibility, x =>
                        (x == HyperLinkPickerTab.Rfis && ViewModel.ProjectRfiDefaultsSet).ToVisibility())
                        .AddTo(disposables);

                    createRfiButton.Command = ReactiveCommandEx.CreateFromTask(CreateWorkflowRfiImpl);
                }
                else
                {
                    this.Bind(ViewModel, vm => vm.SelectedRfi, v => v.rfisListView.SelectedItem)
                        .AddTo(disposables);

                    this.OneWayBind(
                            ViewModel,
                            vm => vm.FilteredRfis,
                            v => v.rfisListView.ItemsSource, list => new ListCollectionView(list))
                        .AddTo(disposables);

                    this.OneWayBind(
                            ViewModel,
                            vm => vm.FilteredRfis.Count,
                            v => v.rfisTabItem.Text,
                            x => string.Format(Localization.Resources.RfisWithCountFormat, x))
                        .AddTo(disposables);
                    createRfiButton.Command = ReactiveCommandEx.Create(CreateRfiImpl);
                }

                // Workflow RFIs (labelled as just "RFIs" for users now) are on a dedicated web experience. This section shows admins
                // instructions on how to enable this, whereas non-admins are just told to ask their admins (so we don't need them to have
                // both messages in the UI)
                blockingStateAdminDescriptionText.Visibility = projectTabs.Project.UserCanManageRfis.ToVisibility();
                // Uses the inverse of the line above, so only one of the two descriptions is
                // shown.
                blockingStateNonAdminDescriptionText.Visibility = projectTabs.Project.UserCanManageRfis.ToVisibilityInverted();

                // Opens the workflow RFI login redirect for this project's uid as an embedded
                // browser screen pushed onto the project tabs.
                planWebHyperlink.Command = ReactiveCommandEx.Create(() =>
                {
                    var embeddedPage = new SuspendableEmbeddedBrowserPage(Configuration.WorkflowRfiLoginRedirectUrl(projectTabs.Project.Uid), embeddedBrowserConstructor);
                    projectTabs.PushScreen(embeddedPage);
                });

                // Ctrl+F moves focus to the search box. The pushed bindings replace the window's
                // key bindings for as long as this activation lasts.
                var focusSearchShortcut = ReactiveCommandEx.Create();
                focusSearchShortcut.Subscribe(_ =>
                {
                    searchTextBox.FullFocus();
                })
                .AddTo(disposables);
                this.SupersedeWindowKeyBindings(out var inputBindings).AddTo(disposables);
                inputBindings.Push(new InputBindingCollection
                {
                    new InputBinding(
                        focusSearchShortcut,
                        new KeyGesture(Key.F, ModifierKeys.Control))
                });
            });

            // Subscribed once in the constructor, outside activation, so re-activation does not
            // add duplicate handlers.
            sheetsListView.ItemConfirmed += OnItemConfirmed;
            attachmentsListView.ItemConfirmed += OnItemConfirmed;
            rfisListView.ItemConfirmed += OnItemConfirmed;

            // Drag-and-drop is attached only to the attachments list and accepts attachment files.
            var dragDropBehavior = new DragDropBehavior(AcceptedFiles.Attachments);
            dragDropBehavior.DropCompleteWithFileInfo += Dragdrop_DropComplete;
            dragDropBehavior.Attach(attachmentsListView);
        }

        /// <summary>
        /// Returns silently when uploads are not allowed or the file picker returns null. Because
        /// the await uses ConfigureAwait(false), the code after it may run off the UI thread, which
        /// is why AutoSelectNewAttachment dispatches its work.
        /// </summary>
        private async Task AddAttachmentImpl()
        {
            var canUploadFiles = ViewModel?.CanUpload() ?? false;
            if (canUploadFiles == false)
                return;

            var files = FilePickerUtils.PickFiles(AcceptedFileTypes.AttachmentFileTypes);
            if (files == null)
                return;

            var project = hyperlink.Project;
            var events = application.Events;
            var filesInfo = files.Select(x => new FileInfo(x)).ToArray();

            var result = await FilePickerUtils.TryProcessAttachmentFiles(project, events, filesInfo, area, AttachmentNamespace.Documents).ConfigureAwait(false);
            // Nothing is selected if any file failed or no attachment was produced.
            if (result.HasFailures || result.Attachments.Count == 0)
                return;
            AutoSelectNewAttachment(result);
        }

        /// <summary>
        /// Selects and picks the new workflow RFI when it can be found; any other outcome fires the
        /// creation-cancelled event.
        /// </summary>
        private async Task CreateWorkflowRfiImpl()
        {
            var dialog = createWorkflowRfiDialogFactory(_ => new CreateOrEditWorkflowRfiDialog(
                rfi: null,
                projectTabs: projectTabs,
                source: WorkflowRfiSource.Hyperlink));
            var createRfiResults = await DialogManager.ShowDialog(Window, dialog);
            // A created RFI is selected only when the dialog was accepted by either save (Primary
            // or Optional) and reported a uid. Every other outcome, including acceptance without a
            // uid, is recorded as a cancelled creation.
            if (createRfiResults is DialogResult.Primary or DialogResult.Optional
                && dialog.CreatedRfiUid is { })
            {
                // The selection is changed on the main thread. If the new RFI is not in the
                // filtered list, for example because the search text hides it, nothing is
                // selected.
                MainThreadServices.RunOnMainThread(() =>
                {
                    var rfiToSelect = ViewModel.FilteredWorkflowRfis
                        .FirstOrDefault(x => x.Uid == dialog.CreatedRfiUid);
                    if (rfiToSelect is { })
                    {
                        rfisListView.SelectedItem = rfiToSelect;
                        // This picks the RFI through TargetPicked but does not close the dialog.
                        ViewModel.PrimaryCommand.SafeExecute();
                    }
                });
            }
            else
            {
                application.Events.WorkflowRfiCreationCanceled.Fire(WorkflowRfiSource.Hyperlink);
            }
        }

        private void CreateRfiImpl()
        {
            // Opens the RFI drawer for a new RFI linked to this hyperlink, then closes the dialog
            // as Primary without raising TargetPicked.
            drawerManager.OpenRfiDrawer(null, area, hyperlink);
            Close(DialogResult.Primary);
        }

        /// <summary>
        /// Only the first returned attachment is selected. If three files were uploaded, only the
        /// first one becomes the target.
        /// </summary>
        private void AutoSelectNewAttachment(AttachmentResult result)
        {
            var targetUid = result.Attachments.FirstOrDefault()?.Uid;
            if (targetUid != null)
            {
                // Background priority is lower than the data-binding and render priorities, so
                // work already queued at those priorities runs before this lookup. The lookup
                // fails silently if the attachment has not appeared in the filtered list.
                Dispatcher.Invoke(() =>
                {
                    var itemToSelect = ViewModel.FilteredAttachments
                        .FirstOrDefault(x => x.Attachment.Uid == targetUid);

                    if (itemToSelect != null)
                    {
                        attachmentsListView.SelectedItem = itemToSelect;
                        ViewModel.PrimaryCommand.SafeExecute();
                    }
                }, DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// An async void event handler. It focuses the dialog first and shows a permissions warning
        /// instead of uploading when CanUpload() is false.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            this.FullFocus();

            var files = args.DroppedFiles;
            var canUploadFiles = ViewModel?.CanUpload() ?? false;

            if (canUploadFiles == false)
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
                return;
            }

            // This await has no ConfigureAwait(false), unlike the one in AddAttachmentImpl, and
            // the selection is still dispatched through AutoSelectNewAttachment.
            var result = await FilePickerUtils.TryProcessAttachmentFiles(hyperlink.Project, application.Events, files, area, AttachmentNamespace.Documents);

            if (result.HasFailures || result.Attachments.Count == 0)
                return;

            AutoSelectNewAttachment(result);
        }

        /// <summary>
        /// Shared by all three lists. The dialog closes as Primary only when SafeExecute returns
        /// true.
        /// </summary>
        private void OnItemConfirmed(object sender, ListViewItem listViewItem)
        {
            var confirmed = ViewModel.PrimaryCommand.SafeExecute();

            if (confirmed)
                Close(DialogResult.Primary);
        }

        protected override void SetFocus()
        {
            // Focus starts in the search box so the user can type a filter right away.
            searchTextBox.FullFocus();
        }
    }
}
