using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.Analytics;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    /// <summary>
    /// The clipboard and selection commands of the sheet viewer, over the copy, paste and select
    /// implementations in the other parts of the class.
    /// </summary>
    public partial class SheetViewer
    {
        /// <summary>
        /// Where the mouse last was over the sheet image; a paste lands there.
        /// </summary>
        private Point lastMousePosition;

        /// <summary>
        /// Ctrl+C.
        /// </summary>
        private void CopySelectedAnnotation() => CopySelectedAnnotationsImpl(CopyMethod.Shortcut);

        /// <summary>
        /// The copy buttons of the action bar and of the multiple selection.
        /// </summary>
        private void CopySelectedAnnotations() => CopySelectedAnnotationsImpl(CopyMethod.Popover);

        private Task PasteClipboard() => PasteAnnotationsImpl(lastMousePosition);

        private Task PasteClipboardInPlace() => PasteAnnotationsImpl(lastMousePosition, true);

        /// <summary>
        /// Selects every annotation that the filters show.
        /// </summary>
        private void SelectAll() => Select(sheetImage.ZoomableCanvas?.GetAllAnnotations()
            .Where(x => x.Annotation?.IsVisible == true)
            .ToArray() ?? new Controls.AnnotationHost[0]);

        private void DeselectAll() => sheetImage.ViewModel.SelectionManager.DeselectAll();

        /// <summary>
        /// Whether a version pick came from the user (the drop-down open or the box in keyboard
        /// focus) rather than from the binding that follows the current sheet.
        /// </summary>
        private bool SheetWasClickedManually(System.Windows.Controls.SelectionChangedEventArgs e) =>
            e.AddedItems.Count > 0 && (versionsCombobox.IsDropDownOpen || versionsCombobox.IsKeyboardFocusWithin);

        /// <summary>
        /// Publishes the selected annotations from the action bar.
        /// </summary>
        private Task MasterSelectedAnnotationsImpl() => annotationManager.MasterSelectedAnnotations(PublishLocation.ActionMenu);

        /// <summary>
        /// Deletes the selected annotations (the action bar's and the drawer's delete).
        /// </summary>
        private Task DeleteSelectedAnnotationImpl() => annotationManager.DeleteSelectedAnnotations(EditLocation.ActionMenu);

        /// <summary>
        /// Shows the action bar buttons that the selection allows.
        /// </summary>
        private void UpdateActionBarVisibility()
        {
            annotationManager.UpdateActionBar();
            annotationManager.UpdateMultiActionBar();
        }

        private void UpdateActionBarVisibility(object sender, EventArgs e) => UpdateActionBarVisibility();

        /// <summary>
        /// The drawer's open-link button opens the selected hyperlink's target, as the action bar's does.
        /// </summary>
        private async void OnOpenHyperlink(object sender, EventArgs e) => await OpenLinkImpl();
    }
}
