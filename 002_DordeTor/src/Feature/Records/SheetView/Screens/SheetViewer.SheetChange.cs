/*
 * Reacts to the sheet viewer's sheet and canvas changes. It shows the superseded-sheet dialog,
 * which can jump to the current set or open a comparison, and it applies a one-time initial canvas
 * focus. On each sheet change it closes a photo report drawer and clears added visuals under a
 * lock. It also moves the annotation-list handler from the previous sheet to the new one and
 * re-subscribes selection handling into the given disposables. Helpers gather stamp punches from
 * the selection or from visible annotation visuals.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels.Annotations;
using Stamp = DordeTor.Library.DataModels.Annotations.Stamp;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public partial class SheetViewer : SheetViewerBase
    {
        private async Task ShowSupersededDialogImpl()
        {
            // Along with the navigation bindings, the dialog gets a signal that emits each time
            // CurrentSheet becomes a sheet whose IsCurrent is true.
            var result = await supersededSheetDialog.Invoke(navigationBindings, this.WhenAnyValue(x => x.ViewModel.CurrentSheet).Where(x => x.Sheet.IsCurrent).ToUnit());
            if (result == DialogSupersededSheetChoice.OpenLatestSheet)
            {
                await ViewModel.NavigateToCurrentSet.SafeExecuteAsync();
            }
            else if(result == DialogSupersededSheetChoice.CompareWithLatestSheet)
            {
                // The first entry of Versions is compared with the current sheet, so Versions must
                // not be empty here or First throws.
                OpenSheetCompare(ViewModel.Versions.First().Sheet, ViewModel.CurrentSheet.Sheet, SheetCompareControlEventArgs.SheetCompareSource.SupersededSheetDialog);
            }
        }

        private void OnCanvasInitialized(object sender, EventArgs args)
        {
            // The initial focus is a one-shot value; it is consumed the first time the canvas
            // initializes.
            if(ViewModel.CanvasInitialFocus != null)
            {
                try
                {
                    sheetImage.FocusView(ViewModel.CanvasInitialFocus.Value);
                }
                catch (Exception e)
                {
                    // A failed focus is reported as a warning and swallowed, so canvas
                    // initialization continues.
                    e.ReportAsWarning("Attempted to focus sheetview from initalFocus",ViewModel.CanvasInitialFocus.Value);
                }

                // This is cleared whether or not focusing succeeded, so later initializations
                // never retry it.
                ViewModel.CanvasInitialFocus = null;
            }
        }

        private void OnSheetChanged(SheetVersionViewModel sheet, CompositeDisposable disposables)
        {
            RecentWindowLabel = sheet.Sheet.GetSheetNameAndVersion();

            // CloseDrawer runs only while a drawer is open; re-centering happens only when it
            // actually closed the photo report settings drawer.
            if (ViewModel.DetailDrawerIsOpen && drawerManager.CloseDrawer<PhotoReportSettingsDetail>())
            {
                sheetImage.ResizeBehavior = ResizePositionBehavior.Center;
            }

            // critSec is static, so this lock is shared by every SheetViewer instance.
            lock (critSec)
            {
                addedVisuals.Clear();
            }

            // Detach from the previous sheet so its annotation changes no longer reach this
            // viewer.
            if (lastSheet != null)
            {
                lastSheet.Annotations.ChildObjectListCollectionChanged -= AnnotationListChanged;
            }

            // Captured per sheet change and shared with the closure below.
            var wasClosed = !ViewModel.DetailDrawerIsOpen;

            selectionChangedSubscription?.Dispose();
            // Disposing first keeps only one selection handler alive across sheet changes.
            selectionChangedSubscription = AnnotationSelectionChanged.Subscribe(_ =>
            {
                ProcessSelection();

                // Only the first selection event after a change made with the drawer open sets
                // centered resizing; after that wasClosed is true and later events skip it.
                if (!wasClosed)
                {
                    sheetImage.ResizeBehavior = ResizePositionBehavior.Center;
                }

                wasClosed = true;
            }).AddTo(disposables);

            sheetImage.ViewModel.SelectionManager.DeselectAll();
            sheetImage.ViewModel.ActiveTool?.SheetChanged();

            // With no current sheet this passes null, and with no related-links view model it
            // passes false.
            annotationManager.OnSheetChanged(ViewModel.CurrentSheet?.Sheet, ViewModel.RelatedLinksDetailViewModel?.HasLinks ?? false);

            if (ViewModel.CurrentSheet?.PgSheet is { } pgSheet)
            {
                lastSheet = pgSheet;
                pgSheet.Annotations.ChildObjectListCollectionChanged += AnnotationListChanged;
            }
        }

        private static readonly object critSec = new object();


        #region Stamp Pages submenu

        // Get all punches from selected stamps (only applicable to stamp annotation types)
        IEnumerable<Punch> GetSelectedStampPunches()
        {
            // Punch may be null here, unlike in GetVisibleStampPunches, which filters nulls out.
            return sheetImage.ViewModel.SelectionManager.Selected
                .Select(x => x.Annotation.Annotation)
                .Where(x => x is Stamp && x.AnnotationType == AnnotationType.Stamp)
                .Select(x => (Stamp)x)
                .Select(x => x.Punch);
        }

        // List the punches of all visible stamps on the current sheet, highest number first
        private Punch[] GetVisibleStampPunches()
        {
            // OfType drops visuals that are not IAnnotationVisual. For example, punches numbered
            // 3, 7 and 5 come back as 7, 5, 3.
            return ViewModel.Filters.AnnotationVisuals.OfType<IAnnotationVisual>()
                .Where(x => x.IsVisible && x.Annotation.AnnotationType == AnnotationType.Stamp
                && ((Stamp)x.Annotation).Punch != null)
                .Select(x => ((Stamp)x.Annotation).Punch)
                .OrderByDescending(x => x.Number).ToArray();
        }

        private Punch[] GetStampPunches()
        {
            return GetVisibleStampPunches();
        }

        private Sheet GetCurrentPgSheet()
        {
            // Unlike OnSheetChanged, this assumes CurrentSheet is set.
            return ViewModel.CurrentSheet.PgSheet;
        }

        #endregion Stamp Pages submenu


        #region Bim

        /// <summary>
        /// Highlights go through the same AddVisualToSheet path as other added visuals.
        /// </summary>
        private void AddTextHighlightVisual(SheetTextHighlightVisual visual) => AddVisualToSheet(visual);

        #endregion Bim
    }
}
