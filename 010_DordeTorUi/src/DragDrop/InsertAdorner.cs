using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// An Adorner that shows where an item will be placed when dropped.
    /// </summary>
    public class InsertAdorner : Adorner
    {
        /// <summary>
        /// When true, items stack vertically, so the marker is a horizontal line on the top or
        /// bottom edge. When false, it is a vertical line on the left or right edge.
        /// </summary>
        private readonly bool isVerticalInsert;
        private readonly Pen pen;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertAdorner"/> class.
        /// </summary>
        /// <param name="adornedElement">The element to adorn.</param>
        /// <param name="pen">The pen used to draw the adorner.</param>
        /// <param name="insertionPosition">A value that specifies whether the item is inserted before or after the adorned element.</param>
        /// <param name="isVerticalInsert">Whether the adorner is vertical</param>
        public InsertAdorner(UIElement adornedElement, Pen pen, InsertionPosition insertionPosition, bool isVerticalInsert)
            : base(adornedElement)
        {
            InsertionPosition = insertionPosition;
            this.pen = pen;
            this.isVerticalInsert = isVerticalInsert;
        }

        /// <summary>
        /// Gets or sets whether the item is inserted before or after the adorned element.
        /// </summary>
        public InsertionPosition InsertionPosition { get; set; }

        /// <summary>
        /// Points are in the adorned element's own coordinates, so (0,0) is its top-left corner and
        /// the marker follows the element's render size.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            var width = AdornedElement.RenderSize.Width;
            var height = AdornedElement.RenderSize.Height;
            Point point1;
            Point point2;

            switch (InsertionPosition)
            {
                case InsertionPosition.Before:
                    if (!isVerticalInsert)
                    {
                        (point1, point2) = GetLeftEdgePoints(height);
                    }
                    else
                    {
                        (point1, point2) = GetTopEdgePoints(width);
                    }

                    break;
                case InsertionPosition.After:
                    if (!isVerticalInsert)
                    {
                        (point1, point2) = GetRightEdgePoints(width, height);
                    }
                    else
                    {
                        (point1, point2) = GetBottomEdgePoints(width, height);
                    }

                    break;
                case InsertionPosition.Inside:
                    // An Inside drop outlines the whole container instead of drawing an edge line.
                    drawingContext.DrawRectangle(null, pen, new Rect(new Point(0, 0), new Point(width, height)));
                    return;
                default:
                    // Any other position draws nothing. Returning here also keeps point1 and
                    // point2 from being used unassigned.
                    return;
            }

            drawingContext.DrawLine(pen, point1, point2);
        }

        private (Point point1, Point point2) GetLeftEdgePoints(double height)
        {
            return (new Point(0, 0), new Point(0, height));
        }

        private (Point point1, Point point2) GetTopEdgePoints(double width)
        {
            return (new Point(0, 0), new Point(width, 0));
        }

        private (Point point1, Point point2) GetRightEdgePoints(double width, double height)
        {
            return (new Point(width, 0), new Point(width, height));
        }

        private (Point point1, Point point2) GetBottomEdgePoints(double width, double height)
        {
            return (new Point(0, height), new Point(width, height));
        }
    }
}
