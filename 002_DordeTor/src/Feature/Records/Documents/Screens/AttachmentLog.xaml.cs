/*
 * Shows a project's attachments as a folder tree beside a document grid, and the constructor wires
 * view-model state to those controls with ReactiveUI bindings and Rx event subscriptions. Moving
 * an item works by hand: a press on a grid row or tree item records MouseDownAttachment and sets
 * IsDragging, mouse moves over the subfolder panel place a popup, and a mouse-up over a folder
 * re-parents the item through project.Edit. While that internal drag runs, the external file-drop
 * behavior is detached. Files dropped from outside open the upload dialog, and dragging a document
 * past the screen's edge starts a system file drag. Most subscriptions are tied to disposables,
 * whose disposal also detaches the drop behavior.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Dialogs;
using DordeTor.Foundation;
using DordeTor.Library;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Dialogs;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.Documents.DetailDrawers;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Feature.Records.Viewables.Screens;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using SexyInject;

namespace DordeTor.Feature.Records.Documents.Screens
{

    public partial class AttachmentLog : AttachmentLogBase, ITab, IScreenContainer
    {
        /// <summary>
        /// External file drop accepts attachment file types and raises DropCompleteWithFileInfo,
        /// which leads to the upload dialog.
        /// </summary>
        private readonly DragDropBehavior dragDrop = new DragDropBehavior(AcceptedFiles.Attachments, true, true);
        private readonly Constructor<DocumentsDrawerManager> drawerManagerFactory;
        private readonly Constructor<SuspendableViewableHealthCheckScreen> viewableHealthCheckFactory;
        private readonly Project project;
        private readonly ProjectTabs projectTabs;
        /// <summary>
        /// Holds 1 while dragDrop is attached to this control and 0 while it is not, so
        /// AttachDragDrop and DetachDragDrop each act only on a real change of state.
        /// </summary>
        private int attached;
        private DocumentsDrawerManager drawerManager;
        private DocumentService documentService;

        public ScreenMenuBar MenuBar => screenControl.MenuBar;

        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        public AttachmentLog(
            ProjectTabs projectTabs,
            Project project,
            IApplication application = null,
            Constructor<AttachmentLogViewModel> viewModelFactory = null,
            Constructor<DocumentsDrawerManager> drawerManagerFactory = null,
            Constructor<DocumentService> documentServiceFactory = null,
            Constructor<SuspendableViewableHealthCheckScreen> viewableHealthCheckFactory = null) : base(projectTabs, application)
        {
            this.projectTabs = projectTabs;
            this.project = project;
            this.drawerManagerFactory = drawerManagerFactory;
            this.viewableHealthCheckFactory = viewableHealthCheckFactory;

            InitializeComponent();

            // Must run before any code that uses ViewModel or drawerManager, because this call
            // sets both; the callback handed to the view model shows a dialog on the window.
            OnViewModelChanged(viewModelFactory(_ => new AttachmentLogViewModel(project, application.Events, async () =>
            {
                await Window.ShowDialog(new ProjectFileDontSyncDialog());
            })));

            this.documentService = documentServiceFactory(_ =>
                new DocumentService(projectTabs, projectTabs.ToastManager));

            // Shares the selected attachments, or the whole current list when nothing is selected;
            // with 0 of 5 rows selected, all 5 are shared, and folders among the rows pass through
            // the Attachment filter too.
            var shareAttachmentsCommand = ReactiveCommandEx.Create(ViewModel.CanShareAttachments,
                () => {
                    var attachments = ViewModel.SelectedRows.Any()
                        ? ViewModel.SelectedRows.OfType<Attachment>().ToImmutableList()
                        : ViewModel.Attachments.OfType<Attachment>().ToImmutableList();

                    drawerManager
                        .ShowShareDetail(attachments, Window.ToastManager);
                });

            // The button's active state follows the drawer manager's IsExportOpen, which relies on
            // OnViewModelChanged having already created drawerManager.
            var shareButton = MenuBarButton.CreateShare(shareAttachmentsCommand,
                    drawerManager.WhenAnyValue(x => x.IsExportOpen))
                .AddTo(disposables);

            MenuBar.Items = new[] { shareButton }.ToImmutableList();

            MenuBar.PlaceholderSearchText = UnifiedResourceMapper.GetResource("CueTextAttachmentSearch");
            emptyState.Title = UnifiedResourceMapper.GetResource("DocumentsPlaceholderTitle");

            // Two-way binding, so typing in the menu bar search changes Filter, and changes to
            // Filter show up in the search box.
            this.Bind(ViewModel, vm => vm.Filter, v => v.MenuBar.SearchText).AddTo(disposables);
            this.SafeOneWayBind(v => v.ViewModel.FolderLocation, v => v.folderLocation.Text).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SelectedRows, v => v.attachmentList.SelectedItemsList).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.FoldersCollection, v => v.foldersTreeView.ItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Attachments, v => v.attachmentList.SafeItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.IsShowingDrag, v => v.movingItemPopup.IsOpen).AddTo(disposables);
            // Shows the pressed attachment's name in the drag popup, or an empty string when
            // nothing is pressed.
            this.OneWayBind(ViewModel, vm => vm.MouseDownAttachment, v => v.popupTextBlock.Text, document => document?.Name ?? "").AddTo(disposables);
            // This binding and the next one use opposite conversions of ShowNoResults, so either
            // the empty state or the list is visible, never both.
            this.OneWayBind(ViewModel, vm => vm.ShowNoResults, v => v.emptyState.Visibility, results => results.ToVisibility()).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowNoResults, v => v.attachmentList.Visibility, results => results.ToVisibilityInverted()).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.NoResultsCaption, v => v.emptyState.Caption).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SearchActive, v => v.clearSearch.Visibility, searchActive => searchActive.ToVisibility()).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ClearSearch, v => v.clearSearchHyperlink.Command).AddTo(disposables);

            // The folder selection is bound both ways only while the view is activated, using the
            // activation's own disposables.
            this.WhenActivated(disposables =>
            {
                this.Bind(
                    ViewModel,
                    vm => vm.SelectedFolder,
                    v => v.foldersTreeView.SelectedItemSettable).AddTo(disposables);
            });

            // For unified projects, each aggregate status change refreshes every viewable document
            // resource with the downloader of a project context, and that context is disposed once
            // the loop ends.
            if (project.Summary.IsUnified)
            {
                project.AggregateStatusChanged.Subscribe(_ =>
                {
                    using (var projectContext = GalbeVanContext.Instance.ProjectContext(project.Uid))
                    {
                        foreach (var attachment in project.AttachmentRepository.All.OfType<IDocument>())
                        {
                            if (attachment.Resource is ViewableResource viewableResource)
                            {
                                viewableResource.Update(projectContext.BinaryResourceDownloader);
                            }
                        }
                    }
                }).AddTo(disposables);
            }

            // Turns off external file drop while an internal row drag is under way and turns it
            // back on when IsDragging returns to false. The first emitted value of false attaches
            // it at once.
            this.WhenAnyValue(x => x.ViewModel.IsDragging).Subscribe(
                    isDragging =>
                    {
                        if (isDragging)
                        {
                            DetachDragDrop();
                        }
                        else
                        {
                            AttachDragDrop();
                        }
                    })
                .AddTo(disposables);

            // Collapses rapid selection changes into one update that runs after 250 ms of quiet,
            // on the UI thread, so the checkbox and detail drawer are not rebuilt for every
            // intermediate selection.
            this.attachmentList.Events()
                .SelectionChanged
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Subscribe(_ => AttachmentListSelectionChanged()).AddTo(disposables);

            // Upload and new-folder are both enabled by CanUploadAttachments; their
            // implementations check it again and show a permission warning if it has become false.
            var addAttachmentCommand =  ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValue(x => x.ViewModel.CanUploadAttachments),
                AddAttachmentImpl);
            this.createFolderButton.Command = ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValue(x => x.ViewModel.CanUploadAttachments),
                CreateFolderImpl);
            this.uploadButton.Command = addAttachmentCommand;
            // Opens the selected documents, as Return does below.
            this.openButton.Command = ReactiveCommandEx.CreateFromTask(() =>
                documentService.OpenAttachment(ViewModel.SelectedRows.OfType<IDocument>(), ApplicationArea.AttachmentLog));

            // Watches the pointer leaving the window while an attachment is pressed. If a Document
            // is being dragged and the point lies outside this control's bounds, it starts a
            // system drag of the file path and resets all drag state; folders never start one.
            Window.MouseLeaveObservable
                .ObserveOn(RxApp.MainThreadScheduler)
                .Where(_ => ViewModel.MouseDownAttachment != null)
                .Subscribe(e => 
                {
                    var point = e.GetPosition(this);
                    if (ViewModel.IsDragging && 
                        ViewModel.MouseDownAttachment is Document document &&
                        (point.X < 0 || point.Y < 0 || point.X > ActualWidth || point.Y > ActualHeight))
                    {
                        ClipboardFileUtils.BeginDragDrop(attachmentList, new[] {document.Path});
                        ViewModel.IsDragging = false;
                        ViewModel.IsShowingDrag = false;
                        ViewModel.MouseDownAttachment = null;
                    }
                }).AddTo(disposables);

            // Handles a press on a grid row. shouldOpenFolder is computed before
            // MouseDownAttachment is overwritten, so it is true only for a press on the row that
            // was already pressed and is still selected.
            this.attachmentList.Events().PreviewMouseDown.Subscribe(async e =>
            {
                var origSource = (DependencyObject) e.OriginalSource;
                var attachmentListRow = origSource.FindAncestorOrSelf<DataGridRow>();
                if (attachmentListRow != null)
                {
                    var shouldOpenFolder = ReferenceEquals(attachmentListRow.DataContext, ViewModel.MouseDownAttachment) &&
                        attachmentListRow.IsSelected;
                    ViewModel.MouseDownAttachment = attachmentListRow.DataContext as IAttachment;
                    ViewModel.IsDragging = true;

                    // Waits so that mouse moves in this interval can set IsShowingDrag. A real
                    // drag then suppresses the folder opening: for example, a second click on
                    // selected folder A opens A only if no drag popup appeared within 100 ms.
                    await Task.Delay(100);

                    if (ViewModel.SelectedRows.Count == 1 && ViewModel.IsShowingDrag == false && shouldOpenFolder)
                    {
                        var selected = ViewModel.SelectedRows.Single();
                        if (selected is IFolder folder)
                        {
                            ViewModel.SelectedFolder = folder;
                        }
                    }
                }
            }).AddTo(disposables);

            // Return on a single selected folder enters that folder. Otherwise it opens the
            // selected rows, with folders filtered out by OfType<IDocument>. Setting Handled stops
            // the grid from also handling the key.
            this.attachmentList.Events().PreviewKeyDown.Where(x => x.Key == Key.Return).Subscribe(async e => 
            {
                if (ViewModel.SelectedRows.Count == 1 && ViewModel.SelectedRows.SingleOrDefault() is IFolder folder)
                {
                    ViewModel.SelectedFolder = folder;
                }
                else
                {
                    await documentService.OpenAttachment(ViewModel.SelectedRows.OfType<IDocument>(), ApplicationArea.AttachmentLog);
                }

                e.Handled = true;
            }).AddTo(disposables);

            // A press in the tree starts a drag only for users who may upload, and the documents
            // root item is never dragged.
            this.foldersTreeView.Events().PreviewMouseDown.Where(_ => ViewModel.CanUploadAttachments).Subscribe(e =>
            {
                var origSource = (DependencyObject)e.OriginalSource;
                var treeViewItem = origSource.FindAncestorOrSelf<TreeViewItem>();
                if (treeViewItem != null)
                {
                    var attachment = treeViewItem.DataContext as Attachment;
                    if (attachment.Uid == Constants.DocumentsRootGuid)
                    {
                        return;
                    }
                    ViewModel.MouseDownAttachment = attachment;
                    ViewModel.IsDragging = true;
                }
            }).AddTo(disposables);

            // The popup is shown only while a drag is active and the left button is still held. It
            // is placed 15 px below the pointer, so a pointer at (120, 40) places its rectangle at
            // (120, 55), at the popup's current size.
            this.subfolderDockPanel.Events().MouseMove.Where(_ => ViewModel.CanUploadAttachments).Subscribe(
            e =>
            {
                if (!ViewModel.IsDragging 
                    || e.LeftButton != MouseButtonState.Pressed)
                {
                    ViewModel.IsShowingDrag = false;
                }
                else
                {
                    ViewModel.IsShowingDrag = true;
                    var point = e.GetPosition(subfolderDockPanel);
                    point.Y += 15;

                    var popupSize = new System.Windows.Size(
                        movingItemPopup.ActualWidth,
                        movingItemPopup.ActualHeight);
                    movingItemPopup.PlacementRectangle = new Rect(point, popupSize);
                }
            }).AddTo(disposables);
            // Ensures the drop behavior is attached even if the subscription above has not fired;
            // the attached flag makes a second call do nothing.
            AttachDragDrop();

            // Disposing the screen detaches the drop behavior through the same flag-guarded path.
            disposables.Add(DetachDragDrop);

            disposables.Add(textBlockTrimmer);
            dragDrop.DropCompleteWithFileInfo += Dragdrop_DropComplete;
        }

        /// <summary>
        /// Escape first clears a non-empty selection and reports the key as handled; with nothing
        /// selected it returns false, so the caller can treat Escape as unhandled.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (ViewModel.SelectedRows.Any())
            {
                ViewModel.SelectedRows.Clear();
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// Installs the view model, ties its lifetime to this screen, closes any previous drawers
        /// without animation, and builds the per-model menu commands and the drop handler.
        /// </summary>
        private void OnViewModelChanged(AttachmentLogViewModel viewModel)
        {
            ViewModel = viewModel.AddTo(disposables);
            DataContext = ViewModel;

            drawerManager?.CloseAllNoAnimation();
            drawerManager = drawerManagerFactory(_ => new DocumentsDrawerManager(
                DetailDrawerContainer,
                projectTabs));

            // Update button state
            var copyButtonStateChanged = viewModel.SelectedRows
                                            .Changed()
                                            .Select(_ => viewModel.SelectedRows.ToArray())
                                            .Select(selected => selected != null &&
                                                                selected.All(x => x is Document doc && doc.Resource.DownloadStatus == Library.Network.DownloadStatus.Completed));
            // Copy is enabled only when every selected row is a Document whose download has
            // Completed, so one file still downloading disables it. An empty selection passes All,
            // but the action then does nothing because of the Any and IsDeployed checks.
            copyMenuItem.Command = ReactiveCommandEx.Create(copyButtonStateChanged, () => 
            {
                var selected = viewModel.SelectedRows.ToArray();
                if (selected.Any() && IsDeployed(selected))
                {
                    var paths = selected.OfType<IDocument>().Select(x => x.Path).ToArray();
                    ClipboardFileUtils.CopyFilesToClipboard(paths);
                }
            });
            // The health check needs exactly one selected row, and it must be an RalnonoDocument. The
            // command casts SelectedRows[0] on that assumption.
            var healthCheckButtonStateChanged = viewModel.SelectedRows
                                            .Changed()
                                            .Select(_ => viewModel.SelectedRows.ToArray())
                                            .Select(selected => selected != null &&
                                                                selected.Length == 1 &&
                                                                selected[0] is RalnonoDocument);
            healthCheckMenuItem.Command = ReactiveCommandEx.Create(healthCheckButtonStateChanged, () =>
            {
                // Safe only because the command is enabled only for exactly one RalnonoDocument;
                // the screen is pushed onto the window.
                var doc = (RalnonoDocument)ViewModel.SelectedRows[0];
                var healthCheckWindow = viewableHealthCheckFactory(_ => new SuspendableViewableHealthCheckScreen(doc));
                Window.PushScreen<ViewableHealthCheckScreen>(healthCheckWindow);

            });

            // A mouse-up always ends a running internal drag, even without upload rights, so the
            // drag state does not stay stuck. Only users who may upload go on to the re-parenting
            // steps.
            subfolderDockPanel.Events().PreviewMouseUp.Subscribe(e =>
            {
                if (!viewModel.IsDragging)
                {
                    return;
                }

                viewModel.IsDragging = false;
                viewModel.IsShowingDrag = false;

                if (!viewModel.CanUploadAttachments)
                {
                    return;
                }

                var origSource = (DependencyObject)e.OriginalSource;
                var attachmentListRow = origSource.FindAncestorOrSelf<DataGridRow>();
                if (attachmentListRow != null)
                {
                    // Dropping on a grid row moves the pressed item into it only if the row is a
                    // folder and accepts the item as a new parent.
                    if (attachmentListRow.DataContext is Attachment folder
                        && folder.Type == AttachmentType.Folder
                        && folder.IsNewParentValid(viewModel.MouseDownAttachment))
                    {
                        project.Edit(tx => { tx.Set((Attachment)viewModel.MouseDownAttachment, x=>x.Parent, folder); });
                    }
                }

                var treeParent = origSource.FindAncestorOrSelf<TreeViewItem>();
                if (treeParent != null)
                {
                    // Dropping on a tree item moves the pressed item into that item's attachment
                    // when IsNewParentValid accepts it; the tree check does not test the type.
                    if (treeParent.DataContext is Attachment treeFolder
                        && treeFolder.IsNewParentValid(viewModel.MouseDownAttachment))
                    {
                    project.Edit(tx => { tx.Set((Attachment)viewModel.MouseDownAttachment, x => x.Parent, treeFolder); });
                    }
                }
            }).AddTo(disposables);
        }

        /// <summary>
        /// Runs after the throttled selection change: it refreshes the select-all checkbox, then
        /// shows details for the selection or closes every drawer when the selection is empty.
        /// </summary>
        private void AttachmentListSelectionChanged()
        {
            UpdateThreeStateCheckbox();

            if (ViewModel.SelectedRows.Count > 0)
            {
                drawerManager
                    .ShowAttachmentDetail(ViewModel.SelectedRows);
            }
            else
            {
                drawerManager.CloseAll(null, true);
            }
        }

        /// <summary>
        /// Double-clicking a folder row does nothing; double-clicking a document opens the whole
        /// current selection, not just the clicked row.
        /// </summary>
        private async void AttachmentListRow_DoubleClick(object sender, MouseEventArgs args)
        {
            if (!(sender is DataGridRow row))
                return;
            if (!(row.DataContext is IAttachment attachment))
                return;

            // If this is a folder, don't do anything
            if (!(attachment is IDocument))
            {
                return;
            }

            await documentService.OpenAttachment(ViewModel.SelectedRows, ApplicationArea.AttachmentLog); 
        }

        /// <summary>
        /// Toggles only the checkbox's own row, so other selected rows stay selected and several
        /// rows can be picked one at a time.
        /// </summary>
        private void CheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Keep the row from becoming selected since we're just selecting the grouped documents
            e.Handled = true;

            var checkbox = (CheckBox)sender;
            var row = checkbox.FindAncestorOrSelf<DataGridRow>();
            row.IsSelected = !row.IsSelected;
        }

        /// <summary>
        /// Sets the three-state header check: true when the selection count reaches the list count
        /// on a non-empty list, null for a partial selection, and false for none. For example, 3 of
        /// 5 gives null and 5 of 5 gives true; a null list never gives true.
        /// </summary>
        private void UpdateThreeStateCheckbox()
        {
            var allCount = ViewModel.Attachments?.Count;
            if (attachmentList.SelectedItemsList.Count >= allCount && allCount.HasValue &&
                ViewModel.Attachments.Any())
            {
                ViewModel.AreAllChecked = true;
            }
            else if (attachmentList.SelectedItemsList.Count > 0)
            {
                ViewModel.AreAllChecked = null;
            }
            else
            {
                ViewModel.AreAllChecked = false;
            }
        }

        /// <summary>
        /// Returns false as soon as any document's resource reports IsDeployed as false. Rows
        /// without a resource, or with an unknown deploy state, do not block, and an empty input
        /// returns false.
        /// </summary>
        private static bool IsDeployed(IEnumerable<IAttachment> attachments)
        {
            foreach (var attachment in attachments)
            {
                if (attachment is IDocument document && document.Resource?.IsDeployed == false)
                {
                    return false;
                }
            }
            return attachments.Any();
        }

        /// <summary>
        /// Asks for a name with the current folder's name passed to the dialog; an empty or
        /// cancelled result creates nothing, and otherwise the folder is created under the selected
        /// folder in one edit.
        /// </summary>
        private async Task CreateFolderImpl()
        {
            if (ViewModel.CanUploadAttachments)
            {
                var newFolder = await DialogHelper.CreateFolderDialog(ViewModel.SelectedFolder.Name);
                if (!string.IsNullOrEmpty(newFolder))
                {
                    project.Edit(tx =>
                    {
                        project.CreateFolder(tx, newFolder, (Attachment)ViewModel.SelectedFolder);
                    });
                }
            }
            else
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
            }
        }

        /// <summary>
        /// Opens the upload dialog aimed at the selected folder and disposes it after it closes;
        /// without upload rights it shows the permission warning.
        /// </summary>
        private async Task AddAttachmentImpl()
        {
            if (ViewModel.CanUploadAttachments)
            {
                using (var dialog = new UploadAttachmentDialog(
                    application,
                    (Attachment)ViewModel.SelectedFolder,
                    ApplicationArea.AttachmentLog,
                    AttachmentNamespace.Documents,
                    true
                ))
                {
                    await Window.ShowDialog(dialog);
                }
            }
            else
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
            }
        }

        /// <summary>
        /// Same as AddAttachmentImpl, but it pre-fills the dialog with the dropped files and their
        /// root directory; it is async void because it is an event handler.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            if (ViewModel.CanUploadAttachments)
            {
                using (var dialog = new UploadAttachmentDialog(
                    application,
                    (Attachment)ViewModel.SelectedFolder,
                    ApplicationArea.AttachmentLog,
                    AttachmentNamespace.Documents,
                    true,
                    draggedFiles: args.DroppedFiles,
                    rootDirectory: args.RootDirectory
                ))
                {
                    await Window.ShowDialog(dialog);
                }
            }
            else
            {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
            }
        }

        /// <summary>
        /// Interlocked.Exchange returns the previous flag, so only a change from 0 to 1 attaches
        /// the behavior, and repeated calls do nothing.
        /// </summary>
        private void AttachDragDrop()
        {
            if (Interlocked.Exchange(ref attached, 1) == 0)
            {
                dragDrop.Attach(this);
            }
        }

        /// <summary>
        /// Detaches only on a change from 1 to 0, which keeps the dispose-time call harmless after
        /// a drag has already detached the behavior.
        /// </summary>
        private void DetachDragDrop()
        {
            if (Interlocked.Exchange(ref attached, 0) == 1)
            {
                dragDrop.Detach(this);
            }
        }

        void ITab.Shown()
        {
        }

        void ITab.Hidden()
        {
        }

        void ITab.Reselected()
        {
        }

        /// <summary>
        /// Sends the search text to the menu bar; through the two-way binding, it becomes the view
        /// model's Filter.
        /// </summary>
        public override void OpenSearch(string searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }

        /// <summary>
        /// Selecting the item triggers the throttled selection path, which opens its detail drawer.
        /// </summary>
        public void NavigateToDocument(IAttachment attachment)
        {
            attachmentList.SelectedItem = attachment;
        }

        /// <summary>
        /// async void wrapper so that callers outside this screen can start the upload flow without
        /// awaiting it.
        /// </summary>
        public async void NavigateToUploadDocument()
        {
            await AddAttachmentImpl();
        }

        private void AttachmentList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // The health-check entry appears when either the user's feature flag or the
            // configuration flag is on. It also needs a single selected RalnonoDocument with a
            // viewable bubble. Its command's enabled state is tracked separately, in
            // OnViewModelChanged.
            var enabled = application.DataModel.LoggedInUser.IsFeatureFlagEnabled(Foundation.Models.DordeTorUserFeatureFlag.BimModelSyncDebugUi)
                          || Configuration.IsFeatureFlagEnabled(Library.FeatureFlag.BimModelSyncDebugUi);
            // The pattern variable is used only inside this expression; with zero or several
            // selected rows, isDoc is false and the entry stays hidden.
            var isDoc = ViewModel.SelectedRows.Count == 1 && ViewModel.SelectedRows[0] is RalnonoDocument doc && doc.HasViewableBubble;
            healthCheckMenuItem.Visibility = (enabled && isDoc).ToVisibility();
        }
    }
}
