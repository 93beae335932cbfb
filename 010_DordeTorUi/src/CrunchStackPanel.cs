/*
 * Lays children out left to right in one row; when their total desired width exceeds the space, it
 * squeezes the leftmost ones instead of overflowing. MeasureOverride records each child's desired
 * width in order. ArrangeOverride re-runs LayoutItems only when the bounds change or a child set
 * or child size change has set forceLayout. LayoutItems then places children from the recorded
 * widths.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui;

/// <summary>
/// A stack panel that compresses items instead of overflowing.
/// </summary>
public class CrunchStackPanel : Panel
{
        /// <summary>
        /// Children paired with their measured desired widths in child order, rebuilt on every
        /// measure pass.
        /// </summary>
        private ImmutableList<(UIElement element, double width)> itemWidths =
            ImmutableList<(UIElement element, double width)>.Empty;
        private Size previousArrangeBounds;
        private bool forceLayout;

        protected override Size MeasureOverride(Size constraint)
        {
                itemWidths = ImmutableList<(UIElement element, double width)>.Empty;

                if (Children?.Count == 0)
                {
                        return new Size(0, 0);
                }

                var width = 0d;
                var height = 0d;

                foreach (UIElement child in Children)
                {
                        child.Measure(constraint);
                        itemWidths = itemWidths.Add((child, child.DesiredSize.Width));
                        width += child.DesiredSize.Width;
                        height = Math.Max(height, child.DesiredSize.Height);
                }

                // Desired size is the summed widths and the tallest child, each capped by the
                // available size, so an overflowing row asks for no more than the constraint.
                width = Math.Min(width, constraint.Width);
                height = Math.Min(height, constraint.Height);

                return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
                if (forceLayout || previousArrangeBounds != arrangeBounds)
                {
                        LayoutItems(arrangeBounds);
                        forceLayout = false;
                }

                previousArrangeBounds = arrangeBounds;
                return base.ArrangeOverride(arrangeBounds);
        }

        private void LayoutItems(Size bounds)
        {
                var itemWidths = this.itemWidths ?? ImmutableList<(UIElement element, double width)>.Empty;
                var itemsWidth = itemWidths.Sum(x => x.width);

                double offsetX;
                // Fits: children are placed left to right at their full desired widths and the
                // full available height.
                if (itemsWidth <= bounds.Width)
                {
                        offsetX = 0;

                        for (var i = 0; i < itemWidths.Count; i++)
                        {
                                var (uiElement, width) = itemWidths[i];
                                uiElement.Arrange(new Rect(new Point(offsetX, 0), new Size(width, bounds.Height)));
                                offsetX += width;
                        }
                }
                else
                {
                        // Overflow: children are placed right to left from the right edge, so the
                        // last ones keep full width, the one crossing the left edge is cut, and
                        // any before it get zero width. Example: width 100 with widths 50, 40 and
                        // 30 places 30 at 70, 40 at 30, and the first child at 0 cut to 30.
                        offsetX = bounds.Width;

                        for (var i = itemWidths.Count - 1; i >= 0; --i)
                        {
                                var (uiElement, width) = itemWidths[i];

                                if (offsetX <= 0)
                                {
                                        uiElement.Arrange(new Rect(new Point(0, 0), new Size(0, bounds.Height)));
                                        continue;
                                }

                                offsetX -= width;

                                var crunchedWidth = width;

                                if (offsetX < 0)
                                {
                                        // offsetX is negative here, so adding it removes the part
                                        // that would lie left of 0.
                                        crunchedWidth = crunchedWidth + offsetX;
                                        offsetX = 0;
                                }

                                uiElement.Arrange(new Rect(new Point(offsetX, 0), new Size(crunchedWidth, bounds.Height)));
                        }
                }
        }

        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
                // Forces the next arrange to re-lay the children even if the bounds are unchanged.
                forceLayout = true;
                base.OnVisualChildrenChanged(visualAdded, visualRemoved);
        }

        protected override void OnChildDesiredSizeChanged(UIElement child)
        {
                forceLayout = true;
                base.OnChildDesiredSizeChanged(child);
        }
}
