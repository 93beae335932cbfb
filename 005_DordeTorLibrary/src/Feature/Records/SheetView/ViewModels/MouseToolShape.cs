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
    }
}
