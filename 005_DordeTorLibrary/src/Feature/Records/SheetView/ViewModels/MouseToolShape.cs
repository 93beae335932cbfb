namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// Shapes the Shape tool can draw.
    /// </summary>
    public enum MouseToolShape
    {
        ShapeNone,

        ShapeLine,

        ShapeCross,

        ShapeRectangle,

        ShapeEllipse,

        ShapeHyperlinkCloud,

        ShapePolygon,

        /// <summary>
        /// The polygon tool drawing a diamond (no other shape stands for it).
        /// </summary>
        Diamond,
    }
}
