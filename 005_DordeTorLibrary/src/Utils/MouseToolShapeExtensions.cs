/*
 * Maps mouse tool shapes from the sheet view to annotation shape types through two extension
 * methods that differ only in whether the hyperlink cloud tool is accepted; any other tool value
 * throws ArgumentOutOfRangeException rather than falling back to a default.
 */
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Utils
{
    public static class MouseToolShapeExtensions
    {
        /// <summary>
        /// Link variant: it also accepts the cloud tool, so ShapeHyperlinkCloud maps to
        /// ShapeType.Cloud here.
        /// </summary>
        public static ShapeType GetLinkShapeType(this MouseToolShape mouseToolShape)
        {
            switch (mouseToolShape)
            {
                case MouseToolShape.ShapeCross:
                    return ShapeType.Cross;
                case MouseToolShape.ShapeRectangle:
                    return ShapeType.Rectangle;
                case MouseToolShape.ShapeEllipse:
                    return ShapeType.Ellipse;
                case MouseToolShape.ShapeHyperlinkCloud:
                    return ShapeType.Cloud;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(mouseToolShape),
                        $"Unexpected tool shape for link: {mouseToolShape}");
            }
        }
        
        /// <summary>
        /// Plain-shape variant: only cross, rectangle and ellipse are mapped, so passing
        /// ShapeHyperlinkCloud reaches the default branch and throws.
        /// </summary>
        public static ShapeType GetShapeType(this MouseToolShape mouseToolShape)
        {
            switch (mouseToolShape)
            {
                case MouseToolShape.ShapeCross:
                    return ShapeType.Cross;
                case MouseToolShape.ShapeRectangle:
                    return ShapeType.Rectangle;
                case MouseToolShape.ShapeEllipse:
                    return ShapeType.Ellipse;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(mouseToolShape),
                        $"Unexpected tool shape for shape: {mouseToolShape}");
            }
        }
    }
}
