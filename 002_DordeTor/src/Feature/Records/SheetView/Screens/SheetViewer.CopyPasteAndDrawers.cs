/*
 * Copies selected annotations to the system clipboard as JSON and pastes them back. It also
 * prepares the sheet for snapshots, pushes snapshot, compare, RFI and photo screens, and toggles
 * the side drawers. Copy serializes one AnnotationGenerator per selected annotation, keeping its
 * render frame and scale. Paste deserializes them, picks a target point, optionally strips stamp
 * photos, and generates each annotation in its own edit transaction before selecting the results.
 * Copy and paste share the static state in ClipboardAnnotationUtils: the paste offset and the last
 * project and sheet pasted to. Copying resets the offset, and repeated keyboard pastes onto the
 * same sheet advance it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Newtonsoft.Json;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Dialogs;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.SheetCompare;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Feature.Records.Documents;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Primitives;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public partial class SheetViewer
    {
        /// <summary>
        /// With an empty selection the clipboard is cleared instead. Either way the paste offset is
        /// reset, so the next keyboard paste starts from the base offset again.
        /// </summary>
        private void CopySelectedAnnotationsImpl(CopyMethod copyMethod)
        {
            // The count of selected items is reported in the analytics event next to the number of
            // generators actually built.
            var numberOfSelectedAnnotations = sheetImage.ViewModel.SelectionManager.Selected.Count;

            var selectedAnnotations = sheetImage.ViewModel.SelectionManager.Selected.ToArray();

            if (selectedAnnotations.Length > 0)
            {
                var annotationGenerators = new List<AnnotationGenerator>();
                foreach (var x in selectedAnnotations)
                {
                    // Copy receives the current sheet's Uid; paste later compares
                    // CopiedFromSheetUid and CopiedFromProjectUid against the destination.
                    var generator = (AnnotationGenerator) x.Annotation.Annotation.Copy(ViewModel.CurrentSheet.Sheet.Uid);
                    // The frame and scale travel with the generator because paste positions every
                    // item relative to the group's top-left RenderFrame corner.
                    generator.RenderFrame = x.Annotation.RenderFrame;
                    generator.RenderScale = x.Annotation.Scale;
                    annotationGenerators.Add(generator);
                }
                // The same serializer settings are used when pasting, so the generator types
                // round-trip through the JSON.
                var json = JsonConvert.SerializeObject(annotationGenerators.ToArray(), ClipboardAnnotationUtils.GetJsonSerializerSettings());

                var payload = new DataObject();
                // Paste looks for this custom format name and ignores clipboard content without
                // it.
                payload.SetData(ClipboardAnnotationUtils.ObjectList, json);
                // Passing true asks WPF to keep the data on the clipboard after the application
                // exits.
                Clipboard.SetDataObject(payload, true);

                // Each annotation type appears once, e.g. three selected items of two types give a
                // two-entry list.
                var annotationTypesList = String.Join(", ", selectedAnnotations.Select(x => x.Annotation.Annotation.AnnotationType).Distinct());

                application.Events.AnnotationsCopied.Fire(new AnnotationsCopiedEventArgs(project.Uid, annotationTypesList, numberOfSelectedAnnotations, copyMethod, annotationGenerators.Count));
            }
            else
                Clipboard.Clear();
            ClipboardAnnotationUtils.ResetOffset();
        }

        /// <summary>
        /// A pastePoint equal to nullMousePoint means no mouse position was given. In that case, or
        /// with pasteInPlace, the group lands at its copied position plus the current offset;
        /// otherwise it lands at the mouse.
        /// </summary>
        private async Task PasteAnnotationsImpl(Point pastePoint, bool pasteInPlace = false)
        {
            var clipboardData = Clipboard.GetDataObject();
            // Nothing changes when the clipboard lacks the annotation format, not even the
            // selection or the offsets.
            if (!clipboardData.GetDataPresent(ClipboardAnnotationUtils.ObjectList))
                return;
            
            var rawOutput = clipboardData.GetData(ClipboardAnnotationUtils.ObjectList) as string;
            var copiedGenerators = JsonConvert.DeserializeObject<AnnotationGenerator[]>(rawOutput, ClipboardAnnotationUtils.GetJsonSerializerSettings());
            //remove selection so pasted annotations won't be covered by the fib
            sheetImage.ViewModel.SelectionManager.DeselectAll();

            // Both checks also count a match with the last paste target, so pasting a second time
            // into the same project or sheet still counts as same.
            var isSameProject = copiedGenerators.FirstOrDefault()?.CopiedFromProjectUid == project.Uid || ClipboardAnnotationUtils.LastProjectPastedTo == project.Uid;
            var isSameSheet = copiedGenerators.FirstOrDefault()?.CopiedFromSheetUid == ViewModel.CurrentSheet.Sheet.Uid || ClipboardAnnotationUtils.LastSheetPastedTo == ViewModel.CurrentSheet.Sheet.Uid;
            // The last-pasted values are written only after both comparisons, which must see the
            // previous paste target.
            ClipboardAnnotationUtils.LastProjectPastedTo = project.Uid;
            ClipboardAnnotationUtils.LastSheetPastedTo = ViewModel.CurrentSheet.Sheet.Uid;
            // Only a repeated keyboard paste into the same sheet advances the offset. A mouse
            // paste, a paste in place or a paste elsewhere resets it.
            if (isSameProject && isSameSheet && pastePoint == nullMousePoint && !pasteInPlace)
                ClipboardAnnotationUtils.IncrementOffset();
            else
                ClipboardAnnotationUtils.ResetOffset();

            var pastedAnnotations = new List<Annotation>();
            // The selection tool is activated so the pasted annotations can be selected at the
            // end.
            annotationManager.SetActiveTool(MouseToolType.Selection);

            var groupLeft = copiedGenerators.Min(x => x.RenderFrame.Left);
            var groupTop = copiedGenerators.Min(x => x.RenderFrame.Top);

            PointD pasteTarget;
            // The mouse point is translated from sheetImage coordinates into ZoomableCanvas
            // coordinates, the space that RenderFrame values use.
            if (pastePoint != nullMousePoint && !pasteInPlace)
            {
                pasteTarget = sheetImage.TranslatePoint(pastePoint, sheetImage.ZoomableCanvas).ToPointD();
            }
            else
            {
                // For example, a group whose top-left is (100, 50) lands at (100, 50) plus
                // whatever GetCurrentOffset returns for this sheet.
                pasteTarget = new PointD(groupLeft, groupTop) + ClipboardAnnotationUtils.GetCurrentOffset(ViewModel.CurrentSheet.PgSheet);
            }

            var stampsWithPhotos = copiedGenerators.Where(x => x is StampGenerator generator && generator.PunchGenerator.PhotoGenerators.Count > 0);

            if (stampsWithPhotos.Any())
            {
                // The dialog receives the total number of copied generators, not just the number
                // of stamps with photos.
                var copyPhotos = await copyStampPhotosDialog.Invoke(copiedGenerators.Length);
                if (!copyPhotos)
                {
                    // Declining replaces each stamp's photo list with an empty one, so its punch
                    // is generated without photos.
                    foreach (StampGenerator generator in stampsWithPhotos)
                    {
                        generator.PunchGenerator.PhotoGenerators = new List<PhotoGenerator>();
                    }
                }
            }
            
            foreach (var generator in copiedGenerators)
            {
                //NOTE: A failing annotation does not stop the rest from being pasted, so its transaction is rolled back.
                project.Edit(tx =>
                {
                    try
                    {
                        // Each item keeps its distance from the group corner. With group corner
                        // (100, 50), a frame at (130, 80) and target (400, 300), this gives (430,
                        // 330).
                        var pasteOffset = new PointD(pasteTarget.X + generator.RenderFrame.X - groupLeft, pasteTarget.Y + generator.RenderFrame.Y - groupTop);
                        var annotation = (Annotation) generator.GenerateObject(tx, project, ViewModel.CurrentSheet.PgSheet, pasteOffset, sheetImage.ZoomableCanvas.Scale);

                        Logger.LogInfo($"Pasted annotation {annotation.AnnotationType}");

                        pastedAnnotations.Add(annotation);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogWarning("Annotation could not be pasted because of incorrectly set properties.", ex);
                        // Only this item's transaction is undone; items generated in earlier
                        // transactions stay.
                        tx.Rollback();
                    }
                });
            }
            // Related links are refreshed only when at least one pasted annotation is a Link.
            if(pastedAnnotations.Any(x => x is Link))
                ViewModel.UpdateRelatedLinks(ViewModel.CurrentSheet?.PgSheet);

            var annotationTypesList = String.Join(", ", pastedAnnotations.Select(x => x.AnnotationType).Distinct());
            // This flag is true when pastePoint equals nullMousePoint.
            var isMouseLocation = pastePoint == nullMousePoint;
            // A different project takes precedence over a different sheet in the reported
            // location.
            PasteLocation pasteLocation = PasteLocation.SameSheet;
            if (!isSameProject)
                pasteLocation = PasteLocation.DifferentProject;
            else if (!isSameSheet)
                pasteLocation = PasteLocation.DifferentSheet;
            application.Events.AnnotationsPasted.Fire(new AnnotationsPastedEventArgs(pastedAnnotations.Count, annotationTypesList, isMouseLocation, pasteLocation));

            // Selecting by Uid is queued at Background priority so it runs after pending
            // dispatcher work. The queued call is not awaited, so the method returns before the
            // selection happens.
            Dispatcher.InvokeAsync(() => SelectAnnotations(pastedAnnotations.Select(x => x.Uid).ToHashSet()), DispatcherPriority.Background);
        }

        /// <summary>
        /// Widens the sheet view across both grid columns and closes all drawers without animation.
        /// The returned task completes only after the share view is closed at ContextIdle priority.
        /// </summary>
        private Task<Unit> PrepareForSnapshot(bool flash)
        {

            var taskCompletionSource = new TaskCompletionSource<Unit>();
            Grid.SetColumnSpan(gridSheetViewContainer, 2);

            drawerManager.CloseAllNoAnimation();

            // ContextIdle runs after pending layout and render work, so callers awaiting the task
            // see the resized, drawer-free view.
            sheetImage.Dispatcher.InvokeAsync(() =>
            {
                ViewModel.ShareSheetViewModel.IsOpen = false;
                taskCompletionSource.SetResult(Unit.Default);
            }, DispatcherPriority.ContextIdle);

            return taskCompletionSource.Task;
        }
        private Task OpenSnapshotMarkup(Task<Snapshot> snapshottingTask)
        {
            // The markup screen is pushed at once with the still-running snapshot task, which it
            // receives as an IPhotoGalleryItem task. MarkupClosed is passed as the close callback.
            Window.PushScreen<ImageMarkup>(imageMarkupFactory.Invoke(_ => new SuspendableImageMarkupScreen(project, snapshottingTask.FromDerived<Snapshot, IPhotoGalleryItem>(), MarkupClosed, ActiveArea, ImageMarkupType.Snapshot, false)));
            return Task.FromResult(Unit.Default);
        }

        private Task ShowRalnonoSnapshotPreview(Task<System.IO.MemoryStream> snapshottingTask)
        {
            // Like the markup screen, the preview gets the unfinished stream task, and the method
            // returns an already completed task.
            Window.PushScreen<RalnonoSnapshotPreview>(ralnonoSnapshotPreviewFactory.Invoke(_ => new SuspendableRalnonoSnapshotPreviewScreen (project, snapshottingTask, ViewModel.CurrentSheet.Sheet, null)));
            return Task.FromResult(Unit.Default);
        }

        /// <summary>
        /// A toast appears only when the saved item is a Snapshot; other results do nothing.
        /// </summary>
        private async Task MarkupClosed(ImageMarkupResult result)
        {
            if (result.SavedItem is Snapshot snapshot)
            {
                // The wait of Constants.ToastDelay comes before the toast is raised.
                await Task.Delay(TimeSpan.FromMilliseconds(Constants.ToastDelay));
                // The toast's action opens the saved snapshot, as the sheet compare viewer's does.
                Window.ToastManager.SnapshotAdded(result.SnapshotWasEmailed, ReactiveCommandEx.Create(() =>
                {
                    Window.Open(new NavigationPath(snapshot.Project.Uid, snapshot, new NavigationContext(NavigationType.Unknown)));
                }));
            }
        }

        private void ToggleAnnotationFilter()
        {
            // A new filter detail is built on every toggle from the current Filter.
            drawerManager.ToggleDrawer(new AnnotationFilterDetail(ViewModel.Filter));
        }

        private void ToggleShareSheet()
        {
            drawerManager.ToggleDrawer(shareSheetDetailFactory.Invoke(_ => new ShareSheetDetail(ViewModel.ShareSheetViewModel, true)));
        }

        private void ToggleExportSheet(StaplePackDetailViewModel exportViewModel)
        {
            drawerManager.ToggleDrawer(new StaplePackDetail(exportViewModel));
            // Reset runs after every toggle, whether the drawer was opened or closed.
            exportViewModel.Reset.SafeExecute();
        }

        private void ToggleSheetCompareDialog()
        {
            // When the picker dialog completes, it calls OpenSheetCompare, which reports
            // CompareButton as the source.
            Window.ShowDialog(new SheetCompareSheetPickerDialog(ViewModel.CurrentSheet.Sheet, application, sheetOnDemandImageDeployerContainer, OpenSheetCompare));
        }
        
        private void ToggleRelatedLinks()
        {
            // The callback opens the chosen link according to its type: a sheet tab, a document
            // attachment, an RFI drawer or a workflow RFI screen.
            var relatedLinksDetail = relatedLinksDetailFactory.Invoke(_ => new RelatedLinksDetail(ViewModel.RelatedLinksDetailViewModel, drawerManager, async link =>
            {
                if (link is SheetViewModel sheetViewModel)
                {
                    Logger.LogInfo($"Opening sheet {sheetViewModel.Sheet.Uid}");
                    projectTabs.OpenSheet(sheetViewModel.Sheet.Uid, NavigationSource.Link);
                }
                else if (link is DocumentViewModel docViewModel)
                {
                    var resource = docViewModel.Document.Resource;
                    // A document whose resource is not yet deployed is synced first, with a wait
                    // cursor shown over the drawer meanwhile.
                    if (!resource.IsDeployed)
                    {
                        drawerManager.DrawerCursor = Cursors.Wait;
                        await application.SyncDownloadManager.WaitForSheetToSync(resource);
                        drawerManager.DrawerCursor = Cursors.Arrow;
                    }
                    await documentService.OpenAttachment(docViewModel.Document, ActiveArea);
                }

                else if (link is Library.DataModels.Rfi rfi)
                {
                    drawerManager.OpenRfiDrawer(rfi, ActiveArea);
                }
                else if (link is Library.DataModels.WorkflowRfi workflowRfi)
                {
                    var workflowRfiArgs = new WorkflowRfiBaseEventArgs()
                    {
                        RfiUid = workflowRfi.Uid,
                        Source = WorkflowRfiSource.RelatedLinks
                    };

                    Window.PushScreen<WorkflowRfiDetailScreen>(new SuspendableWorkflowRfiDetailScreen(workflowRfi, workflowRfiArgs, null, workflowRfiDetailScreenFactory));
                }

                
                // The analytics event fires for every selected link, including types none of the
                // branches handle.
                application.Events.RelatedLinksLinkSelected.Fire(link.ObjectType);
            }));
            drawerManager.ToggleDrawer(relatedLinksDetail);
            // The viewed event and the selection reset run only when the toggle left the drawer
            // open.
            if (relatedLinksDetail.ViewModelBase.IsOpen)
            {
                sheetImage.ViewModel.BimObjectSelectionManager.SetSelection(uint.MaxValue);

                // Projects with RFIs v2 report the workflow RFI count; other projects report the
                // older RFI list.
                var linkedRfiCount = project.Summary.HasRfisV2() ? ViewModel.RelatedLinksDetailViewModel.LinkedWorkflowRfis.Count : ViewModel.RelatedLinksDetailViewModel.LinkedRfis.Count;
                
                application.Events.RelatedLinksViewed.Fire(new RelatedLinksEventArgs(ViewModel.RelatedLinksDetailViewModel.LinkedSheets.Count, ViewModel.RelatedLinksDetailViewModel.LinkedDocuments.Count, linkedRfiCount));
            }

        }
        
        /// <summary>
        /// Turning snapping off is immediate. Turning it on waits for the dialog and enables
        /// snapping only if its PDF load status is Success.
        /// </summary>
        private async void ToggleSnapToLines()
        {
            if (ViewModel.SnappingEnabled)
            {
                ViewModel.SetSnappingState(false);
            }
            else
            {
                var snapDialog = new SnapToLinesDialog(ViewModel);
                await Window.ShowDialog(snapDialog);
                if (snapDialog.PdfLoadStatus == PdfLoadStatus.Success)
                {
                    ViewModel.SetSnappingState(true);
                }
            }
        }
        
        private void OpenSheetCompare(ISheet baseSheet, ISheet toCompare)
        {
            OpenSheetCompare(baseSheet, toCompare, SheetCompareControlEventArgs.SheetCompareSource.CompareButton);
        }
        
        public void OpenSheetCompare(ISheet baseSheet, ISheet toCompare, SheetCompareControlEventArgs.SheetCompareSource source)
        {
            // The current viewport rectangle is passed so the compare screen can start on the same
            // area.
            var suspendableSheetOverlayScreen = sheetOverlayFactory(_ => new SuspendableSheetOverlayScreen(baseSheet, toCompare, source, sheetImage.GetViewportRect()));
            Window.PushScreen<SheetOverlayViewer>(suspendableSheetOverlayScreen);
        }

        private void LaunchPhotoGallery(PhotoItemViewModel context, DerivedCollection<PhotoItemViewModel> items)
        {
            // Only the first selected annotation is used; with no selection the gallery does not
            // open.
            var annotation = sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault()?.Annotation?.Annotation;
            if (annotation != null)
                ShowPhotoGallery(annotation, context, new ObservableCollection<PhotoItemViewModel>(items));
        }

        public void ShowPhotoGallery(Annotation annotation, PhotoItemViewModel startPhoto, ObservableCollection<PhotoItemViewModel> items)
        {
            // When CheckPhotoAnnotation returns false, no gallery is shown.
            if (!SheetViewerViewModel.CheckPhotoAnnotation(annotation, items, out var photoCollection))
                return;

            // A start photo missing from the collection falls back to the first photo.
            var index = photoCollection.IndexOf(startPhoto);
            if (index < 0)
                index = 0;

            var photoGalleryViewModel = photoGalleryViewModelFactory(_ => new PhotoGalleryViewModel(photoCollection, index, ActiveArea, false, false, false, project));
            Window.PushScreen<PhotoGalleryControl>(suspendablePhotoGalleryFactory(_ => new SuspendablePhotoGallery(photoGalleryViewModel, ActiveArea)));
        }
    }
}
