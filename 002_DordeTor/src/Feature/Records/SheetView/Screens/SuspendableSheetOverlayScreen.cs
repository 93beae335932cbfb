/*
 * Keeps the base sheet, overlay sheet, compare source and initial focus needed to rebuild a sheet
 * overlay viewer. Saving state and destroying the view are no-ops, so a rebuilt viewer reopens at
 * the initial focus instead of where the user left it.
 */
using DordeTor.Feature.Records.SheetView.SheetCompare;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class SuspendableSheetOverlayScreen : SuspendableScreen<SheetOverlayViewer>
    {
        private readonly ISheet baseSheet;
        private readonly ISheet overlaySheet;
        private readonly SheetCompareControlEventArgs.SheetCompareSource source;
        private readonly RectangleD initialFocus;
        private readonly Constructor<SheetOverlayViewer> sheetOverlayFactory;

        public SuspendableSheetOverlayScreen(ISheet baseSheet, ISheet overlaySheet, SheetCompareControlEventArgs.SheetCompareSource source, RectangleD initialFocus = new RectangleD(), Constructor<SheetOverlayViewer> sheetOverlayFactory = null)
        {
            this.sheetOverlayFactory = sheetOverlayFactory;
            this.baseSheet = baseSheet;
            this.overlaySheet = overlaySheet;
            this.source = source;
            this.initialFocus = initialFocus;
        }

        public override SheetOverlayViewer Create(IContainerWindow window)
        {
            // The viewer's project comes from the base sheet; the overlay sheet is passed only as
            // the second sheet to compare.
            return sheetOverlayFactory.Invoke(_ => new SheetOverlayViewer(
                baseSheet.Project, 
                baseSheet,
                overlaySheet,
                source,
                window,
                initialFocus));
        }

        // Suspend/Destroy nothing
        public override void SaveViewState(IScreen view)
        {

        }

        public override void DestroyView(IScreen view)
        {

        }
    }
}
