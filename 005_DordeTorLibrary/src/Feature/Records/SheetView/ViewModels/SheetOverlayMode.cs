using Color = DordeTor.Utils.Color.Color;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// Modes of sheet overlay comparison.
    /// </summary>
    public enum SheetOverlayMode
    {
        Overlay,
        BaseColorized,
        OverlayColorized,
        SelectAlignmentArea,
        Aligning,
        /// <summary>
        /// A tile with no overlay (the plain sheet viewer).
        /// </summary>
        None
    }
}
