using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace DordeTor.Controls
{
    /// <summary>
    /// Stacks its children vertically and presents them to one ScrollViewer as a single scrollable
    /// area. The offset is first spent scrolling inside each scrollable child, and the panel itself
    /// moves only to pass the parts between them.
    /// </summary>
    public class CombinedScrollPanel : Panel, IScrollInfo
    {
        private Size extent;
        private Size viewport;
        private ScrollViewer scrollOwner;

        static CombinedScrollPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(CombinedScrollPanel),
                new FrameworkPropertyMetadata(typeof(CombinedScrollPanel)));
        }

        /// <summary>
        /// Starts true so vertical scrolling is on until the owning ScrollViewer sets it.
        /// </summary>
        private bool canVerticallyScroll = true;

        /// <summary>
        /// Gets a value indicating whether this panel has a logical orientation.
        /// </summary>
        /// <returns>Always returns true because combined scroll input panel always has a logical orientation.</returns>
        protected override bool HasLogicalOrientation => true;

        /// <summary>
        /// Gets the logical orientation of this panel.
        /// </summary>
        /// <returns>Always returns Vertical, since this panel stacks its children vertically.</returns>
        protected override Orientation LogicalOrientation => Orientation.Vertical;

        /// <summary>
        /// Gets a list of IScrollInfo for all children of this panel.
        /// </summary>
        /// <returns>An enumerable of children of this panel.</returns>
        public IEnumerable<IScrollInfo> GetIScrollInfoChildren()
        {
            // Built fresh on every call, so it reflects the current children and any templates
            // applied since the last call.
            var result = new List<IScrollInfo>();

            foreach (UIElement item in InternalChildren)
            {
                var scrollInfo = GetIScrollInfo(item);
                if (scrollInfo != null)
                {
                    result.Add(scrollInfo);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the child itself when it scrolls, or else the first visual child of an
        /// ItemsPresenter. Returns null for anything else, including a presenter that has no visual
        /// child yet.
        /// </summary>
        private static IScrollInfo GetIScrollInfo(UIElement child)
        {
            if (child is IScrollInfo info)
            {
                return info;
            }

            if (child is ItemsPresenter presenter)
            {
                // The presenter's panel exists only after its template is applied, and before that
                // the child count would be zero.
                presenter.ApplyTemplate();
                var itemCount = VisualTreeHelper.GetChildrenCount(presenter);
                if (itemCount > 0)
                {
                    return VisualTreeHelper.GetChild(presenter, 0) as IScrollInfo;
                }
            }

            return null;
        }

        #region Measure and Arrange overrides

        /// <summary>
        /// Measure the panel's children.
        /// </summary>
        /// <param name="availableSize">Avaiable space for panel's children.</param>
        /// <returns>The panel's desired size.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            var desiredSize = new Size(0, 0);

            foreach (UIElement child in InternalChildren)
            {
                // Every child gets the full available size, so a scrollable child is measured to
                // the viewport, not to its whole content.
                child.Measure(availableSize);
                desiredSize.Width = Math.Max(desiredSize.Width, child.DesiredSize.Width);
                // Heights add up because children are stacked; the width is the widest child.
                desiredSize.Height += child.DesiredSize.Height;
            }

            // Run after the children are measured, because the extent is taken from their new
            // desired sizes and extents.
            UpdateScrollInfo(availableSize);
            return desiredSize;
        }

        /// <summary>
        /// Recalculates the scroll extents.
        /// </summary>
        private void UpdateScrollInfo(Size availableSize)
        {
            var oldExtent = extent;
            var oldViewport = viewport;

            viewport = availableSize;
            // Rebuilt from zero on each call, so removing a child shrinks the extent.
            extent = default(Size);

            foreach (UIElement child in InternalChildren)
            {
                var scrollInfo = GetIScrollInfo(child);
                if (scrollInfo != null)
                {
                    // A scrollable child adds its full content extent, not the height it takes up
                    // on screen.
                    extent.Height += scrollInfo.ExtentHeight;
                    // Widths are summed here too, although the children sit one above the other.
                    extent.Width += scrollInfo.ExtentWidth;
                }
                else
                {
                    extent.Height += child.DesiredSize.Height;
                    extent.Width += child.DesiredSize.Width;
                }
            }

            // The ScrollViewer is told only when something changed, so its scrollbars are
            // refreshed without a call on every measure.
            if (oldExtent != extent || oldViewport != viewport)
            {
                ScrollOwner?.InvalidateScrollInfo();
            }
        }

        

        /// <summary>
        /// Arranges the panel's children.
        /// </summary>
        /// <param name="arrangeSize">The size this panel should use to arrange its children.</param>
        /// <returns>The size that was used.</returns>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var children = InternalChildren;
            var rec = new Rect(arrangeSize);

            var currentChildSize = 0.0;

            // panelOffset is zero or negative and moves the whole stack up. For example, -120
            // places the first child at Y = -120.
            rec.Y = panelOffset;

            for (int i = 0, count = children.Count; i < count; i++)
            {
                UIElement child = children[i];
                if (child != null)
                {
                    // Adds the height of the previous child, so each child begins where the one
                    // above it ends.
                    rec.Y += currentChildSize;
                    currentChildSize = child.DesiredSize.Height;
                    rec.Height = currentChildSize;
                    // Children are never narrower than the panel, but a wider child keeps its own
                    // width.
                    rec.Width = Math.Max(arrangeSize.Width, child.DesiredSize.Width);
                    child.Arrange(rec);
                }
            }

            return arrangeSize;
        }

        #endregion

        #region IScrollInfo

        /// <summary>
        /// Gets or sets a value that allows the input panel to scroll vertically.
        /// </summary>
        /// <returns>
        /// true if the input panel can scroll vertically; otherwise, false.
        /// </returns>
        public bool CanVerticallyScroll
        {
            get { return canVerticallyScroll; }
            set
            {
                // Passed on to every scrollable child so they all follow the same setting.
                canVerticallyScroll = value;

                foreach (var scrollInfo in GetIScrollInfoChildren())
                {
                    scrollInfo.CanVerticallyScroll = value;
                }
            }
        }

        /// <summary>
        /// Gets the horizontal scroll extent.
        /// </summary>
        /// <returns>
        /// The horizontal size of the content's scroll area.
        /// </returns>
        public double ExtentWidth { get { return extent.Width; } }

        /// <summary>
        /// Gets the vertical scroll extent.
        /// </summary>
        /// <returns>
        /// The vertical size of the content's scroll area.
        /// </returns>
        public double ExtentHeight { get { return extent.Height; } }

        /// <summary>
        /// Gets the horizontal viewport size.
        /// </summary>
        /// <returns>
        /// The horizontal size of the viewable content area.
        /// </returns>
        public double ViewportWidth { get { return viewport.Width; } }

        /// <summary>
        /// Gets the vertical viewport size.
        /// </summary>
        /// <returns>
        /// The vertical size of the viewable content area.
        /// </returns>
        public double ViewportHeight { get { return viewport.Height; } }

        /// <summary>
        /// Gets the horizontal scroll offset.
        /// </summary>
        /// <returns>
        /// The horizontal offset of the scrollable content area.
        /// </returns>
        public double HorizontalOffset => 0;

        /// <summary>
        /// The offset reported to the ScrollViewer, measured along the combined extent. It differs
        /// from panelOffset, which is the layout shift of the panel.
        /// </summary>
        private double scrollBarOffset;

        /// <summary>
        /// Gets the vertical scroll offset.
        /// </summary>
        /// <returns>
        /// The vertical offset of the scrollable content area.
        /// </returns>
        public double VerticalOffset { get { return scrollBarOffset; } }

        /// <summary>
        /// Gets or sets a <see cref="System.Windows.Controls.ScrollViewer"/> element that controls scrolling behavior.
        /// </summary>
        /// <returns>
        /// The <see cref="System.Windows.Controls.ScrollViewer"/> that controls scrolling behavior.
        /// </returns>
        public ScrollViewer ScrollOwner
        {
            get { return scrollOwner; }
            set
            {
                // Each scrollable child gets the same owner, so invalidations raised by a child
                // also reach this panel's ScrollViewer.
                scrollOwner = value;

                foreach (var info in GetIScrollInfoChildren())
                {
                    info.ScrollOwner = value;
                }
            }
        }

        /// <summary>
        /// Scrolls up within content by one logical unit. 
        /// </summary>
        public void LineUp() => SetVerticalOffset(VerticalOffset - 10);
        
        /// <summary>
        /// Scrolls down within content after a user clicks the down arrow button 
        /// on a scroll bar or presses the down arrow key, by one logical unit. 
        /// </summary>
        public void LineDown() => SetVerticalOffset(VerticalOffset + 10);

        /// <summary>
        /// Scrolls up within content by one page. 
        /// </summary>
        public void PageUp() => SetVerticalOffset(VerticalOffset - ViewportHeight * 0.75);
        
        /// <summary>
        /// Scrolls down within content by one page.
        /// </summary>
        public void PageDown() => SetVerticalOffset(VerticalOffset + ViewportHeight * 0.75);

        /// <summary>
        /// Scrolls up within content after a user rotates the mouse wheel, by one page. 
        /// </summary>
        public void MouseWheelUp() => PageUp();

        /// <summary>
        /// Scrolls down within content after a user rotates the mouse wheel, by one page.
        /// </summary>
        public void MouseWheelDown() => PageDown();

        /// <summary>
        /// Physical shift used by ArrangeOverride. It counts only the heights of children passed
        /// over, not their internal scroll.
        /// </summary>
        private double panelOffset;

        /// <summary>
        /// Sets the amount of vertical offset. Yes there's a lot fancy stuff going on here but, 
        /// I descided to leave it in because with the assumption that the input area could get
        /// quite long, this could be imporant for the performance of the application.
        /// It would've been alot easier just to call SetVerticalOffset on every element.
        /// </summary>
        public void SetVerticalOffset(double offset)
        {
            // Negative offsets clamp to the top. No upper clamp happens until the last child is
            // reached.
            if (offset < 0)
            {
                offset = 0;
            }

            // The extents are refreshed first, since children may have grown or shrunk since the
            // last measure.
            UpdateScrollInfo(viewport);

            var isOffsetSet = false;
            var needToInvalidateArrange = false;

            // When everything fits, nothing scrolls. The panel is reset, and the loop below only
            // moves each child back to its top.
            if (ExtentHeight <= ViewportHeight)
            {
                offset = 0;
                panelOffset = 0;
                needToInvalidateArrange = true;
                isOffsetSet = true;
            }

            // Stored again after the loop, once any clamp on the last child has been applied.
            scrollBarOffset = offset;

            // childStart counts along the combined extent, with each scrollable child using its
            // full content height. childStartReal counts along the laid-out panel, with each child
            // using its desired height.
            var childStart = 0.0;
            var childStartReal = 0.0;

            for (int i = 0, count = InternalChildren.Count; i < count; i++)
            {
                UIElement item = InternalChildren[i];
                IScrollInfo info = GetIScrollInfo(item);

                if (isOffsetSet)
                {
                    if (info != null && info.VerticalOffset != 0)
                    {
                        info.SetVerticalOffset(0);
                    }
                    continue;
                }

                if (i == count - 1)
                {
                    // If this is the last child, make sure to fill the rest of the available space.
                    var availableHeight = ExtentHeight;
                    if (info != null)
                    {
                        // Limits the offset so the last scrollable child scrolls no further than
                        // its own bottom. For example, with childStart 500, extent 800 and
                        // viewport 300, the limit is 1000.
                        availableHeight = childStart + info.ExtentHeight - info.ViewportHeight;
                    }
                    else
                    {
                        availableHeight = ExtentHeight - ViewportHeight;
                    }

                    if (offset > availableHeight)
                    {
                        offset = availableHeight;
                    }
                }

                // Where this child ends on the combined extent. childEndReal is the point where
                // scrolling inside the child stops and the panel has to move instead.
                var childEnd = childStart + (info != null ? info.ExtentHeight : item.DesiredSize.Height);
                var childEndReal = childStart;

                if (info != null)
                {
                    childEndReal = childStart + info.ExtentHeight - info.ViewportHeight;
                    // The offset falls inside the child's own scroll range, so the child scrolls
                    // and the panel pins that child at the top of the view.
                    if (offset >= childStart && offset <= childEndReal)
                    {
                        info.SetVerticalOffset(offset - childStart);
                        // An arrange is requested only when the pin position really changes, which
                        // saves layout passes during scrolling inside one child.
                        needToInvalidateArrange = panelOffset != -childStartReal;
                        panelOffset = -childStartReal;
                        isOffsetSet = true;
                        continue;
                    }

                    // Set the scroll to the end of the item, if it was scrolled
                    if (info.VerticalOffset != info.ExtentHeight - info.ViewportHeight)
                    {
                        info.SetVerticalOffset(info.ExtentHeight - info.ViewportHeight);
                    }
                }

                // The offset falls in the part of the child that scrolls with the panel, such as a
                // non-scrollable child or the tail of a scrollable one. The panel moves by the
                // amount past childEndReal.
                if (offset > childEndReal && offset < childEnd)
                {
                    panelOffset = -(childStartReal + (offset - childEndReal));
                    needToInvalidateArrange = true;
                    isOffsetSet = true;
                }
                else
                {
                    // This child lies wholly above the offset, so both counters move past it.
                    childStart = childEnd;
                    childStartReal += item.DesiredSize.Height;
                }
            }


            scrollBarOffset = offset;

            // InvalidateMeasure also runs a new measure and arrange, so ArrangeOverride picks up
            // the new panelOffset.
            if (needToInvalidateArrange)
            {
                ScrollOwner?.InvalidateScrollInfo();
                InvalidateMeasure();
            }
        }

        /// <summary>
        /// Gets or sets a value that allows the input panel to scroll horizontally.
        /// </summary>
        /// <returns>
        /// Always false because this panel should never scroll horizontally.
        /// </returns>
        public bool CanHorizontallyScroll { get { return false; } set { } }

        /// <summary>
        /// This input panel defaults to not scrolling on the horizontal axis. This
        /// method is not avaiable and is just a stub to support the IScrollInfo interface.
        /// </summary>
        public void LineLeft() { }
        /// <summary>
        /// Empty because horizontal scrolling is always off.
        /// </summary>
        public void LineRight() { }

        /// <summary>
        /// This input panel defaults to not scrolling on the horizontal axis. This
        /// method is not avaiable and is just a stub to support the IScrollInfo interface.
        /// </summary>
        public void PageLeft() { }
        /// <summary>
        /// Empty because horizontal scrolling is always off.
        /// </summary>
        public void PageRight() { }

        /// <summary>
        /// This input panel defaults to not scrolling on the horizontal axis. This
        /// method is not avaiable and is just a stub to support the IScrollInfo interface.
        /// </summary>
        public void MouseWheelLeft() { }
        /// <summary>
        /// Empty because horizontal scrolling is always off.
        /// </summary>
        public void MouseWheelRight() { }

        /// <summary>
        /// This input panel defaults to not scrolling on the horizontal axis. This
        /// method is not avaiable and is just a stub to support the IScrollInfo interface.
        /// </summary>
        public void SetHorizontalOffset(double offset) { }

        /// <summary>
        /// Forces content to scroll until the coordinate space of a <see cref="System.Windows.Media.Visual"/> object is visible.
        /// </summary>
        /// <param name="visual">A <see cref="System.Windows.Media.Visual"/> that becomes visible.</param>
        /// <param name="rectangle">A bounding rectangle that identifies the coordinate space to make visible.</param>
        /// <returns>
        /// A <see cref="System.Windows.Rect"/> that is visible.
        /// </returns>
        public Rect MakeVisible(Visual visual, Rect rectangle) => default(Rect);

        #endregion


    }
}
