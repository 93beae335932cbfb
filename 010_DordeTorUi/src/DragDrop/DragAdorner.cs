using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DordeTor.Ui.DragDrop
{
    /// <summary>
    /// An Adorner that paints a ghost of the dragged item and follows the offsets it is given.
    /// </summary>
    public class DragAdorner : Adorner
    {
        private readonly Rectangle child;
        private double offsetLeft;
        private double offsetTop;

        /// <summary>
        /// Initializes a new instance of the <see cref="DragAdorner"/> class.
        /// </summary>
        /// <param name="adornedElement">The element to adorn.</param>
        /// <param name="size">The size of the ghost.</param>
        /// <param name="brush">The brush that paints the ghost.</param>
        /// <param name="opacity">The opacity of the ghost.</param>
        public DragAdorner(UIElement adornedElement, Size size, Brush brush, double opacity)
            : base(adornedElement)
        {
            child = new Rectangle { Width = size.Width, Height = size.Height, Fill = brush, Opacity = opacity, IsHitTestVisible = false };
            IsHitTestVisible = false;
            AddVisualChild(child);
        }

        /// <summary>
        /// Moves the ghost to the given offsets, relative to the adorned element.
        /// </summary>
        public void SetOffsets(double left, double top)
        {
            offsetLeft = left;
            offsetTop = top;
            (VisualTreeHelper.GetParent(this) as AdornerLayer)?.Update(AdornedElement);
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => child;

        protected override Size MeasureOverride(Size constraint)
        {
            child.Measure(constraint);
            return child.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            child.Arrange(new Rect(finalSize));
            return finalSize;
        }

        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            var result = new GeneralTransformGroup();
            result.Children.Add(base.GetDesiredTransform(transform));
            result.Children.Add(new TranslateTransform(offsetLeft, offsetTop));
            return result;
        }
    }
}
