/*
 * Rebuilds a sheet viewer by taking one from a shared bank and loading the sheets, focus and
 * search text into it. It then applies the edit mode chosen at construction. SaveViewState writes
 * the current viewbox, sheet collection and search string back into the fields, so the next Create
 * restores where the user was. Dispose also disposes the sheet collection when that collection is
 * disposable.
 */
using System;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class SuspendableSheetView : SuspendableScreen<SheetViewer>
    {
        private ISheetCollection sheets;
        private readonly ObjectBank<SheetViewer> sheetViewerBank;
        /// <summary>
        /// Starts as the constructor's focus, then holds whatever viewbox SaveViewState last
        /// captured.
        /// </summary>
        private RectangleD? initialCanvasFocus;
        private readonly SheetItemFocus initialSheetItemFocus;
        private string searchText;
        private readonly SheetEditMode editMode;
        private readonly PlaceStampCallback stampPlacedCallback;
        private readonly Punch taskForSheetAssociation;

        public SuspendableSheetView(ISheetCollection sheets, ObjectBank<SheetViewer> sheetViewerBank, RectangleD? initialCanvasFocus = null, SheetItemFocus initialSheetItemFocus = null, string searchText = null, SheetEditMode? editMode = null, PlaceStampCallback stampPlacedCallback = null, Punch taskForSheetAssociation = null)
        {
            this.sheets = sheets;
            this.sheetViewerBank = sheetViewerBank;
            this.initialCanvasFocus = initialCanvasFocus;
            this.initialSheetItemFocus = initialSheetItemFocus;
            this.searchText = searchText;
            // A null edit mode falls back to Unrestricted.
            this.editMode = editMode ?? SheetEditMode.Unrestricted;
            this.stampPlacedCallback = stampPlacedCallback;
            this.taskForSheetAssociation = taskForSheetAssociation;
        }

        public override SheetViewer Create(IContainerWindow window)
        {
            // Viewers are reused from the bank instead of being constructed here.
            var sheetViewer = sheetViewerBank?.Take();
            // A null focus is passed on as null, leaving the viewer without a starting viewbox.
            sheetViewer.ViewModel.SetSheets(sheets, initialCanvasFocus?.ToRect(), initialSheetItemFocus, searchText);

            switch (editMode)
            {
                case SheetEditMode.Unrestricted:
                    sheetViewer.SetModeUnrestricted();
                    break;
                case SheetEditMode.PlaceStamp:
                    // When both a task and a callback are supplied, the task wins and the callback
                    // is ignored.
                    if (taskForSheetAssociation != null) {
                        sheetViewer.SetModePlaceStamp(taskForSheetAssociation);
                    } else {
                        sheetViewer.SetModePlaceStamp(stampPlacedCallback);
                    }
                    
                    break;
                default:
                    // Any edit mode other than Unrestricted or PlaceStamp throws.
                    throw new SwitchCaseNotHandledException(editMode);
            }

            return sheetViewer;
        }

        public override void SaveViewState(IScreen view)
        {
            var sheetViewer = (SheetViewer) view;

            // If the canvas is missing, the saved focus becomes null, so the next Create passes no
            // focus.
            initialCanvasFocus = sheetViewer.SheetImage.ZoomableCanvas?.ActualViewbox.ToRectangleD();
            // The viewer may have switched collections, so the current one replaces the stored one
            // for the next Create and for Dispose.
            sheets = sheetViewer.ViewModel.SheetCollection;
            searchText = sheetViewer.ViewModel.SearchString;
        }

        public override void DestroyView(IScreen view)
        {
            // Nothing needs to be done
        }

        public override void Dispose()
        {
            // Disposes the collection held at this point, which may be the one captured by
            // SaveViewState rather than the one passed in.
            base.Dispose();
            (sheets as IDisposable)?.Dispose();
        }
    }
}
