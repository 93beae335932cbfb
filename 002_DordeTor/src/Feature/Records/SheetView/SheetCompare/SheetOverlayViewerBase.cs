/*
 * Fixes ViewForPage's two type arguments to SheetOverlayViewerViewModel and SheetOverlayViewer,
 * adding nothing else.
 */
namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Records.SheetView.ViewModels;
    using DordeTor.Windows;

    public class SheetOverlayViewerBase : ViewForPage<SheetOverlayViewerViewModel, SheetOverlayViewer>
    {
        /// <summary>
        /// Forwards the window and application unchanged to the base constructor and keeps no state
        /// of its own.
        /// </summary>
        public SheetOverlayViewerBase(IContainerWindow window, IApplication application)
            : base(window, application)
        {
        }
    }
}
