/*
 * Handles the sheet viewer's links, selection-driven shortcuts, report wizards and teardown.
 * Changes to the annotation list are marshalled to the main thread, where they add or remove sheet
 * visuals, and removing a visual also drops it from the filter's annotation lists. The current
 * selection drives several paths: the active key bindings, which link OpenLinkImpl follows, and
 * whether reports use the selected annotations or all visible ones. Report generation branches on
 * a project feature flag and on the selected annotation types, and opens either a modal task
 * wizard or stacked detail drawers. Dispose tears down the managers and drawers before it releases
 * the sheet image and the view model.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos;
using DordeTor.Feature.Collaboration.Photos.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.Dialogs;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.Markups;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.Utils.Modes;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using Unit = System.Reactive.Unit;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public partial class SheetViewer : SheetViewerBase
    {
        public override void OpenSearch(string? searchTerm = null)
        {
            // The search term goes straight to the menu bar's search, and a null term is passed on
            // unchanged.
            MenuBar.SetSearch(searchTerm);
        }

        public override async Task<bool> OnWindowClosing()
        {
            // The mode is asked first and can refuse to close. Because && short-circuits, the base
            // closing logic runs only when the mode has agreed.
            var isModeClosed = await Mode.OnClose();
            return isModeClosed && await base.OnWindowClosing();
        }

        // Annotations
        private void AnnotationListChanged(object? sender, ChildObjectListChangedEventArgs<Annotation> args)
        {
            // Added is checked before Removed, so an event carrying both is handled only as an
            // addition.
            if (args.Added != null)
            {
                // A markup placed while a mode rolls back on placement ends that mode.
                RxApp.MainThreadScheduler.InvokeAsync(async () =>
                {
                    // AnnotationCreated is raised only after the visual has been added to the
                    // sheet, so handlers can rely on the visual existing.
                    await AddAnnotationToSheet(args.Added);
                    AnnotationCreated?.Invoke(args.Added);
                });
            }
            else if (args.Removed != null)
            {
                // The visual is looked up by matching its Annotation against the removed one. If
                // there is no match, FirstOrDefault yields null and RemoveVisual receives that
                // null.
                RxApp.MainThreadScheduler.InvokeAsync(() => RemoveVisual(((MultiScaleImageSpatialItemsSource?) sheetImage.Source)?.SheetVisuals
                    .OfType<IAnnotationVisual>().FirstOrDefault(x => x.Annotation == args.Removed)));
                // The check for a removed Link runs at once, while the visual removal above is
                // only queued on the main thread. The related links can therefore refresh before
                // the visual is gone.
                if (args.Removed is Link)
                {
                    this.ViewModel?.UpdateRelatedLinks(this.ViewModel?.CurrentSheet?.PgSheet);
                }
            }
        }

        private RectangleD GetViewPortRect()
        {
            // Dispatcher.Invoke runs the measurement on the UI thread and blocks the caller until
            // it finishes, so this can be called from background work.
            return Dispatcher.Invoke(() => SnapshotUtils.GetViewportRect(sheetImage));
        }

        private async Task<MemoryStream> SaveSheetVisual()
        {
            // Rendering runs on a thread-pool thread. The current sheet and filters are passed so
            // the snapshot matches what the viewer shows.
            return await Task.Run(() => SnapshotUtils.SaveSheetToStream(
                ViewModel.CurrentSheet.PgSheet,
                SheetImage,
                ViewModel.Filters
            ));
        }

        private void SheetImage_GotFocus(object sender, RoutedEventArgs e)
        {
            Window.TryHideKeyboard();
        }

        public bool AreDetailDrawersDisabled
        {
            get => this.areDetailDrawersDisabled;
            set
            {
                // The assignment and the change notification happen only when the value actually
                // differs, so setting the same value twice raises no event.
                if (this.areDetailDrawersDisabled != value)
                {
                    this.areDetailDrawersDisabled = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public override void OnWindowActivated(EventArgs e)
        {
            // Activation and deactivation share this pattern: the annotation manager is told
            // first, then the window's current IsActive is pushed to windowActivated subscribers.
            annotationManager.OnWindowActivated();
            windowActivated.OnNext(Window.IsActive);
        }

        public override void OnWindowDeactivated(EventArgs e)
        {
            annotationManager.OnWindowDeactivated();
            windowActivated.OnNext(Window.IsActive);
        }

        public override void Dispose()
        {
            // Base cleanup runs first. Then the annotation manager is disposed and the drawers are
            // closed without animation, before the subscriptions in disposables are released.
            base.Dispose();
            annotationManager.Dispose();
            drawerManager.CloseAllNoAnimation();

            // Setting the image source to null here may fix the bug where the sheet memory would 
            //  go up temporarily upon closing the Project tab.
            disposables.Dispose();
            sheetImage.Source = null;
            // Unregistering the name removes the name-scope entry that still points at the image
            // control.
            UnregisterName("sheetImage");

            sheetImagePlaceholder.Content = null;
            ViewModel?.Dispose();
            toolbar?.Dispose();
            multipleTaskDetailViewModel?.Dispose();
        }

        private void UpdateKeyboardShortcuts()
        {
            // The selected-annotation bindings are active only while something is selected, so
            // keys such as arrow moves have no effect on an empty selection.
            if (sheetImage.ViewModel.SelectionManager.Selected.Any())
            {
                KeyBindings.Push(selectedAnnotationBindings);
            }
            else
            {
                KeyBindings.Remove(selectedAnnotationBindings);
            }
        }

        private ReactiveCommand<Unit, Unit> AcceleratingMove(int x, int y)
        {
            // Each command gets its own speed, captured by the closures below and shared between
            // the move handler and the two timing subscriptions.
            var speed = 1d;

            var command = ReactiveCommandEx.Create();
            command.Subscribe(_ =>
            {
                // IsMoving is true only during this single Move call, which marks the step as a
                // move in progress.
                sheetImage.ViewModel.SelectionManager.IsMoving = true;
                sheetImage.ViewModel.SelectionManager.Move(x * speed, y * speed);
                sheetImage.ViewModel.SelectionManager.IsMoving = false;
            });
            // The multiplier becomes a power of two. For example, a multiplier of 3 gives speed 8,
            // so a step with x = 1 moves 8 units.
            command.TimeToMultiplier(7, TimeSpan.FromMilliseconds(200)).Subscribe(multiplier => speed = Math.Pow(2, multiplier));
            // Throttle fires only after the command has been idle for one second, so the speed
            // drops back to 1 once repeated invocations stop.
            command.Throttle(TimeSpan.FromSeconds(1))
                .Subscribe(_ => speed = 1);
            return command;
        }

        private void ProcessSelection()
        {
            // The action bars and the toolbar colour are refreshed before the key bindings, and
            // all of them read the same current selection.
            annotationManager.UpdateActionBar();
            annotationManager.UpdateMultiActionBar();
            annotationManager.UpdateToolbarActiveColor();
            UpdateKeyboardShortcuts();
        }

        private async Task OpenLinkImpl()
        {
            // Only the first selected annotation is considered, and nothing happens unless it is a
            // Link.
            if (sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault()
                ?.Annotation?.Annotation is Link link)
            {
                await OpenLink(link);
            }
        }

        private async Task OpenLink(Link? link)
        {
            if (link == null)
            {
                return;
            }

            // LinkTraversed is fired before the target is checked, so a link with no target is
            // still reported as traversed.
            application.Events.LinkTraversed.Fire(link);
            if (link.Target == null)
            {
                return;
            }

            switch (link.LinkType)
            {
                case LinkType.Sheet:
                {
                    Logger.LogInfo($"Opening link {link.Uid} => {link.LinkType}:{link.Target.Uid}");
                    projectTabs.OpenSheet(link.Target.Uid, NavigationSource.Link);
                    break;
                }

                case LinkType.Attachment:
                {
                    var document = (Document?) link.Target;
                    var resource = document.Resource;

                    // A resource that is not deployed yet is awaited with a wait cursor on the
                    // drawers. The cursor goes back to the arrow once the sync completes.
                    if (!resource.IsDeployed)
                    {
                        drawerManager.DrawerCursor = Cursors.Wait;
                        await application.SyncDownloadManager.WaitForSheetToSync(resource);
                        drawerManager.DrawerCursor = Cursors.Arrow;
                    }

                    var annotation = sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault()?.Annotation?.Annotation;
                    // The attachment opens only if this link is still the selected annotation
                    // after any sync wait. If the selection changed in the meantime, nothing
                    // opens.
                    if (annotation != null && annotation == link)
                    {
                        await documentService.OpenAttachment(document, ActiveArea);
                    }
                    break;
                }

                case LinkType.Rfi:
                {
                    var rfi = (Rfi?) link.Target;
                    drawerManager.OpenRfiDrawer(rfi, ActiveArea);
                    break;
                }
                case LinkType.WorkflowRfi:
                {
                    var rfi = (WorkflowRfi) link.Target;
                    var openArgs = new Library.Events.WorkflowRfis.WorkflowRfiBaseEventArgs
                    {
                        RfiUid = rfi.Uid,
                        SearchTerm = null,
                        Source = Library.Events.WorkflowRfis.WorkflowRfiSource.Hyperlink,
                    };
                    // The pushed detail screen gets a callback that closes every drawer without
                    // animation.
                    Window.PushScreen(new SuspendableWorkflowRfiDetailScreen(
                        rfi,
                        openArgs,
                        () => drawerManager.CloseAllNoAnimation(),
                        workflowRfiDetailScreenFactory
                    ));
                    break;
                }
            }
        }

        public void RemoveVisual(ISheetVisual? visual)
        {
            SheetImage.RemoveVisual(visual);

            // Only annotation visuals are kept in the filter lists, so any other visual is only
            // removed from the sheet image.
            if (visual is IAnnotationVisual)
            {
                ViewModel.Filters.CreatedAfterFilterApplied = ViewModel.Filters.CreatedAfterFilterApplied.Remove(visual);
                ViewModel.Filters.AnnotationVisuals = ViewModel.Filters.AnnotationVisuals.Remove(visual);
            }
        }

        private async Task ShareAnnotationImpl()
        {
            // The types are read through null-conditional access, so a selected host with no
            // annotation contributes a null type. That null matches neither branch below.
            var selectedTypes = sheetImage
                .ViewModel
                .SelectionManager
                .Selected
                .Select(x => x.Annotation?.Annotation?.AnnotationType)
                .ToArray();
            // All returns true on an empty array, so an empty selection counts as all tasks and
            // opens the task report. For the same reason the task case wins over the photo case
            // when nothing is selected.
            var allTaskAnnotations = selectedTypes.All(x => x == AnnotationType.Stamp);
            var allPhotoAnnotations = selectedTypes.All(x => x == AnnotationType.Photo);
            switch (allTaskAnnotations)
            {
                case true:
                    await OpenTaskReportGenerator();
                    break;
                case false when allPhotoAnnotations:
                    await OpenPhotoReportWizard();
                    break;
                default:
                    // A mixed selection, such as one stamp and one photo, ends here and only logs
                    // the count and the distinct types.
                    Logger.LogWarning($"Trying to share some unsupported type {selectedTypes.Length} annotations with types { String.Join(", ", selectedTypes.Distinct())}");
                    break;
            }
        }

        private async Task OpenReportWizardImpl(ReportType reportType)
        {
            switch (reportType)
            {
                case ReportType.Tasks:
                    await OpenTaskReportGenerator();
                    break;
                case ReportType.Photos:
                    await OpenPhotoReportWizard();
                    break;
                default:
                    // Any report type other than Tasks or Photos throws instead of silently doing
                    // nothing.
                    throw new SwitchCaseNotHandledException(reportType);
            }
        }

        private async Task OpenTaskReportGenerator()
        {
            // With the export flag enabled, the task export drawer is used instead of the modal
            // wizard below.
            if (!project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.GgIssueExport))
            {
                var tasks = new ObservableCollectionEx<Punch>();

                // The wizard keeps the same tasks collection instance, which is cleared and
                // refilled on each selection change. A null result from GetTasksToExport leaves it
                // empty.
                void UpdateTasks()
                {
                    tasks.Clear();
                    var taskAnnotations = GetTasksToExport();
                    if (taskAnnotations != null)
                    {
                        tasks.AddRange(taskAnnotations);
                    }
                }

                // The subscription keeps the list in step with the selection while the dialog is
                // open. It is disposed once the awaited dialog returns.
                var selectionChangedSubscription = AnnotationSelectionChanged.Subscribe(() => UpdateTasks());
                UpdateTasks();

                // show the current count of punches on sheets
                var allSheetStampVisuals = this.WhenAnyValue(x => x.ViewModel.Filters.AnnotationVisuals).Select(x => x.OfType<IAnnotationVisual>().Where(visual => visual.Annotation.AnnotationType == AnnotationType.Stamp));
                var totalTasksCount = allSheetStampVisuals.Select(visuals => visuals.Count());
                var totalFilteredTasksCount = Observable.Merge(allSheetStampVisuals.ToUnit(), ViewModel.Filters.ActiveFiltersChanged).SelectMany(_ => Observable.Return(-1));

                // The print callback runs GetVisibleAnnotations when it is invoked, so the
                // rendered sheet reflects whatever is visible at that moment rather than when the
                // dialog opened.
                using (var createTaskReportWizardViewModel = createTaskReportWizardViewModelFactory(_ => new TaskReportWizardDialogViewModel(
                    tasks,
                    GetStampPunches,
                    totalTasksCount,
                    totalFilteredTasksCount,
                    NavigationSource.Sheet,
                    () => GenerateFilteredSheetPrint(GetVisibleAnnotations()),
                    GetCurrentPgSheet,
                    project)))
                {
                    await Window.ShowDialog(new TaskReportWizardDialog(createTaskReportWizardViewModel));
                    selectionChangedSubscription.Dispose();
                }
            }
            else
            {
                drawerManager.OpenExportTaskDrawer(ViewModel.ExportTasksOptions);
            }
        }

        private Punch[]? GetTasksToExport()
        {
            // If anything is selected, only the selected stamps are exported. Otherwise every
            // visible stamp visual with a punch is exported.
            if (sheetImage.ViewModel.SelectionManager.Selected.Any())
            {
                // The selection is read through the application dispatcher, so this branch runs on
                // the UI thread even when called from a subscription on another thread.
                return Application.Current.Dispatcher.Invoke(() =>
                    sheetImage.ViewModel.SelectionManager.Selected
                        .Select(x => x.Annotation?.Annotation)
                        .Where(x => x is Stamp && x.AnnotationType == AnnotationType.Stamp)
                        .Select(x => ((Stamp) x).Punch)
                        .ToArray());
            }

            // This returns null when ViewModel is null, and callers treat null as having no tasks.
            return ViewModel?.Filters.AnnotationVisuals.OfType<IAnnotationVisual>().Where(x =>
                x.IsVisible && x.Annotation.AnnotationType == AnnotationType.Stamp && ((Stamp) x.Annotation).Punch != null
            ).Select(y => ((Stamp) y.Annotation).Punch).ToArray();
        }

        private async Task OpenPhotoReportWizard()
        {
            var annotationVisuals = this.WhenAnyValue(x => x.ViewModel.Filters.AnnotationVisuals)
                .Select(x => x.OfType<IAnnotationVisual>()
                    .Where(visual => visual.Annotation.AnnotationType == AnnotationType.Photo));

            // The photo list is recomputed whenever the selection, the set of photo visuals or the
            // active filters change. The observable is cold, so each subscriber triggers its own
            // GetPhotosToExport calls.
            var currentPhotoAnnotationWatcher = Observable.Merge(AnnotationSelectionChanged, annotationVisuals.ToUnit(), ViewModel.Filters.ActiveFiltersChanged)
                .Select(_ => GetPhotosToExport());

            var viewModel = photoReportSettingsViewModelConstructor(_ => new PhotoReportSettingsViewModel(
                ViewModel.CurrentSheet.Sheet.Uid,
                currentPhotoAnnotationWatcher,
                project,
                new Action<PhotoReportOptionsDetailViewModel>((exportPhotoReportViewModel) => ShowPhotoExportDrawer(exportPhotoReportViewModel))
            ));
            var drawer = new PhotoReportSettingsDetail(viewModel);
            drawerManager.AddDrawer(drawer, false);
        }

        private void ShowPhotoExportDrawer(PhotoReportOptionsDetailViewModel exportPhotoReportViewModel)
        {
            // The export view model reports through the window's toast manager, either as a plain
            // toast or as a message with a link to the written file.
            var exportPhotoReportDetailModel = staplePackDetailModelConstructor(_ =>
                new StaplePackDetailViewModel(
                    project,
                    exportPhotoReportViewModel,
                    (toast) => Window.ToastManager.ShowToast(toast),
                    (toast, path) => Window.ToastManager.MessageAndFileHyperlink(toast, path)
                ));
            var exportPhotoReportDetail = new StaplePackDetail(exportPhotoReportDetailModel, false, true);
            drawerManager.AddDrawer(exportPhotoReportDetail, false);
        }

        private MemoryStream GenerateFilteredSheetPrint(Annotation[] annotations)
        {
            // Only the given annotations are loaded onto the printed sheet, through the V1 markup
            // loader.
            return SheetPrinting.RenderSheet(ViewModel.CurrentSheet.PgSheet,
                SheetMarkups.LoadAnnotationsV1(annotations, null));
        }

        private void RemoveAnnotationVisual(IAnnotationVisual visual)
        {
            // SingleOrDefault throws if more than one selected host wraps the same visual, so at
            // most one is expected. Deselecting first keeps the selection from holding a host
            // whose visual has been removed.
            var host = sheetImage.ViewModel.SelectionManager.Selected.SingleOrDefault(x => x.Annotation == visual);
            if (host is not null)
            {
                sheetImage.ViewModel.SelectionManager.Deselect(host);
            }

            RemoveVisual(visual);
        }
    }
}
