/*
 * Lays out the items of an ItemsControl as fixed-size tiles in rows, with optional full-width
 * section headers placed before chosen item indexes, and creates containers only for rows near the
 * visible area. GetItemLayouts computes a rectangle for every item and header from the available
 * width; it reruns whenever the size, the tile dimensions, the sections or the items change. On
 * each measure, GetRealizedItemRange turns the scroll offset into an inclusive index range.
 * RecycleItems returns containers outside that range to the generator, and the range is then
 * generated and recorded in realizedItemLayouts. ArrangeOverride places each realized element at
 * its layout minus the offset and removes the rest. The panel implements IScrollInfo itself, and
 * its offset setters trigger a new measure.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui
{
    /// <summary>
    /// Because it implements IScrollInfo, a ScrollViewer with CanContentScroll hands extent,
    /// viewport and offsets to this panel rather than scrolling a fully measured child.
    /// </summary>
    public class VirtualizingTilePanel : VirtualizingPanel, IScrollInfo
    {
        /// <summary>
        /// Tile width, default 1. GetItemsPerRow divides the available width by it, and every
        /// change rebuilds all layouts through HandleItemDimensionChanged.
        /// </summary>
        public static readonly DependencyProperty ChildWidthProperty =
            DependencyProperty.Register(
                "ChildWidth",
                typeof(double),
                typeof(VirtualizingTilePanel),
                new PropertyMetadata(1d, HandleItemDimensionChanged));

        /// <summary>
        /// Gap added below every row of tiles and below every section header, so it is part of the
        /// row pitch.
        /// </summary>
        public static readonly DependencyProperty ChildVerticalMarginProperty =
            DependencyProperty.Register(
                "ChildVerticalMargin",
                typeof(double),
                typeof(VirtualizingTilePanel),
                new PropertyMetadata(1d, HandleItemDimensionChanged));

        /// <summary>
        /// Tile height. Together with ChildVerticalMargin it sets the vertical step between rows.
        /// </summary>
        public static readonly DependencyProperty ChildHeightProperty =
            DependencyProperty.Register("ChildHeight",
                typeof(double), typeof(VirtualizingTilePanel),
                new PropertyMetadata(1d, HandleItemDimensionChanged));

        /// <summary>
        /// Height of a section header row. No default is given, so it takes the type default of 0
        /// until it is set.
        /// </summary>
        public static readonly DependencyProperty SectionHeaderHeightProperty =
            DependencyProperty.Register("SectionHeaderHeight",
                typeof(double), typeof(VirtualizingTilePanel),
                new PropertyMetadata(HandleItemDimensionChanged));

        /// <summary>
        /// Extra space inserted above every section header except one that starts at item 0.
        /// </summary>
        public static readonly DependencyProperty SectionSeparatorMarginProperty =
            DependencyProperty.Register("SectionSeparatorMargin",
                typeof(double), typeof(VirtualizingTilePanel),
                new PropertyMetadata(HandleItemDimensionChanged));

        /// <summary>
        /// Template used to build header elements in GetSectionHeader. LoadContent must yield a
        /// FrameworkElement whenever sections are present.
        /// </summary>
        public static readonly DependencyProperty SectionHeaderTemplateProperty =
            DependencyProperty.Register("SectionHeaderTemplate", typeof(DataTemplate), typeof(VirtualizingTilePanel));

        /// <summary>
        /// Pairs of item index and header data context. The change callback runs only when a
        /// different list is assigned, so mutating the current list in place is not seen. Duplicate
        /// indexes make ToDictionary throw.
        /// </summary>
        public static readonly DependencyProperty SectionsByIndexProperty =
            DependencyProperty.Register("SectionsByIndex", typeof(List<KeyValuePair<int, object>>),
                typeof(VirtualizingTilePanel), new PropertyMetadata(null, HandleSectionsByIndexChanged));

        /// <summary>
        /// Written by GetRealizedItemRange during every measure, so it reports the panel's state
        /// and is not an input.
        /// </summary>
        public static readonly DependencyProperty FirstVisibleIndexProperty =
            DependencyProperty.Register("FirstVisibleIndex", typeof(int), typeof(VirtualizingTilePanel));

        /// <summary>
        /// Also written during measure: the last item whose top is within the viewport.
        /// </summary>
        public static readonly DependencyProperty LastVisibleIndexProperty =
            DependencyProperty.Register("LastVisibleIndex", typeof(int), typeof(VirtualizingTilePanel));

        /// <summary>
        /// Attached tag holding the item index that a child (item container or section header)
        /// currently shows. The default -1 marks a child as unused, which gets it collapsed in
        /// measure and removed in arrange.
        /// </summary>
        private static readonly DependencyProperty VirtualItemIndexProperty =
            DependencyProperty.RegisterAttached(
                "VirtualItemIndex",
                typeof(int),
                typeof(VirtualizingTilePanel),
                new PropertyMetadata(-1));

        /// <summary>
        /// Used as the base wheel step, the horizontal line step and the extra column width in
        /// single-column layouts.
        /// </summary>
        private const double ScrollLineAmount = 16.0;
        private const int ChildWidthDefaultMargin = 16;
        /// <summary>
        /// Fraction of the viewport height moved by LineUp and LineDown, e.g. 300 px for an 800 px
        /// viewport.
        /// </summary>
        private const double MagicSafeScrollMultiplier = 0.375d;
        /// <summary>
        /// Cleared at the start of each measure and filled with the item containers and headers
        /// realized in that pass. ArrangeOverride arranges only these keys and treats every other
        /// tagged child as stale.
        /// </summary>
        private readonly Dictionary<UIElement, ItemLayout> realizedItemLayouts = new Dictionary<UIElement, ItemLayout>();
        /// <summary>
        /// Header elements in use, keyed by the hash code of their data context. Two contexts with
        /// equal hashes therefore share one element.
        /// </summary>
        private readonly Dictionary<int, FrameworkElement> activeSectionHeaders = new Dictionary<int, FrameworkElement>();
        /// <summary>
        /// Pool of header elements that left the realized range. GetSectionHeader takes from it
        /// before creating new headers from the template.
        /// </summary>
        private readonly Queue<FrameworkElement> unusedSectionHeaders = new Queue<FrameworkElement>();
        private Size extentSize;
        /// <summary>
        /// Set when measure starts and cleared when it completes. While it is true, both offset
        /// setters return without changing anything.
        /// </summary>
        private bool isInMeasure;
        private System.Windows.Controls.ItemsControl itemsControl;
        private IRecyclingItemContainerGenerator itemsGenerator;
        /// <summary>
        /// Scroll position in layout coordinates. ArrangeOverride subtracts it from every layout
        /// rectangle.
        /// </summary>
        private Point offset;
        private Size viewportSize;
        /// <summary>
        /// The generator and owning ItemsControl are captured on the first measure that finds a
        /// generator, and never again.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// One rectangle per item index, in unscrolled panel coordinates. It stays null until
        /// UpdateLayoutInformation runs with an owner.
        /// </summary>
        private ItemLayout[] itemLayouts;
        /// <summary>
        /// Header rectangles keyed by the index of the item that the header precedes.
        /// </summary>
        private Dictionary<int, ItemLayout> sectionHeaderLayouts;
        /// <summary>
        /// Kept in the order given by SectionsByIndex. ScrollTo takes the last entry not above an
        /// item index, which is the nearest preceding section when the list is ascending.
        /// </summary>
        private List<int> sectionHeaderIndexes = new List<int>();
        /// <summary>
        /// Maps an item index to the data context of the header shown before it. It is also how a
        /// header is detected while laying out and measuring.
        /// </summary>
        private Dictionary<int, object> sectionHeaderDataContexts = new Dictionary<int, object>();

        /// <summary>
        /// Vertical step between rows, e.g. height 100 and margin 10 put rows at 0, 110, 220.
        /// </summary>
        private double ChildHeightAndMargin => ChildHeight + ChildVerticalMargin;
        private bool HasSections => sectionHeaderIndexes.Count > 0;

        public bool CanVerticallyScroll { get; set; }

        public bool CanHorizontallyScroll { get; set; }

        ScrollViewer IScrollInfo.ScrollOwner { get; set; }

        /// <summary>
        /// UpdateScrollInfo sets the extent width equal to the available width, so the horizontal
        /// extent never exceeds the viewport.
        /// </summary>
        public double ExtentWidth => extentSize.Width;

        public double ExtentHeight => extentSize.Height;

        public double ViewportWidth => viewportSize.Width;

        public double ViewportHeight => viewportSize.Height;

        public double HorizontalOffset => offset.X;

        public double VerticalOffset => offset.Y;

        /// <summary>
        /// Child height property.
        /// </summary>
        public double ChildHeight
        {
            get => (double) GetValue(ChildHeightProperty);
            set => SetValue(ChildHeightProperty, value);
        }

        /// <summary>
        /// Child Width Property.
        /// </summary>
        public double ChildWidth
        {
            get => (double) GetValue(ChildWidthProperty);
            set => SetValue(ChildWidthProperty, value);
        }

        /// <summary>
        /// Vertical margin applied to child panels.
        /// </summary>
        public double ChildVerticalMargin
        {
            get => (double) GetValue(ChildVerticalMarginProperty);
            set => SetValue(ChildVerticalMarginProperty, value);
        }

        /// <summary>
        /// Height for section headers.
        /// </summary>
        public double SectionHeaderHeight
        {
            get => (double) GetValue(SectionHeaderHeightProperty);
            set => SetValue(SectionHeaderHeightProperty, value);
        }

        /// <summary>
        /// Vertical margin for section separators.
        /// </summary>
        public double SectionSeparatorMargin
        {
            get => (double) GetValue(SectionSeparatorMarginProperty);
            set => SetValue(SectionSeparatorMarginProperty, value);
        }

        /// <summary>
        /// Data template for section headers.
        /// </summary>
        public DataTemplate SectionHeaderTemplate
        {
            get => (DataTemplate) GetValue(SectionHeaderTemplateProperty);
            set => SetValue(SectionHeaderTemplateProperty, value);
        }

        /// <summary>
        /// List of section headings based on item index.
        /// </summary>
        public List<KeyValuePair<int, object>> SectionsByIndex
        {
            get => (List<KeyValuePair<int, object>>) GetValue(SectionsByIndexProperty);
            set => SetValue(SectionsByIndexProperty, value);
        }

        /// <summary>
        /// The index of the first visible cell.
        /// </summary>
        public int FirstVisibleIndex
        {
            get => (int) GetValue(FirstVisibleIndexProperty);
            set => SetValue(FirstVisibleIndexProperty, value);
        }

        /// <summary>
        /// The index of the last visible cell.
        /// </summary>
        public int LastVisibleIndex
        {
            get => (int) GetValue(LastVisibleIndexProperty);
            set => SetValue(LastVisibleIndexProperty, value);
        }

        public VirtualizingTilePanel()
        {
            // Listen to changes to our own size to recalc our viewport
            SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// Any item change first resets the scroll position to the top. Layouts are then rebuilt
        /// for the last viewport size before the base handler runs.
        /// </summary>
        protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
        {
            ((IScrollInfo)this).SetVerticalOffset(0);
            // A removal takes out the matching child, then the layout is rebuilt as for other
            // changes.
            if (args.Action == NotifyCollectionChangedAction.Remove)
            {
                // A result of -1 means the position maps to no item, and no child is removed.
                var index = itemsGenerator.IndexFromGeneratorPosition(args.Position);
                if (index > -1)
                {
                    // The index is an item index, so the child is looked up by its tag
                    var removed = InternalChildren.OfType<UIElement>()
                        .FirstOrDefault(x => x is ListViewItem && GetVirtualItemIndex(x) == index);
                    if (removed != null)
                    {
                        // Only that container is removed. Its siblings keep their tags and are
                        // re-tagged by the next measure.
                        RemoveInternalChildRange(InternalChildren.IndexOf(removed), 1);
                    }
                }
            }
            else if (args.Action == NotifyCollectionChangedAction.Reset)
            {
                // Header elements are only forgotten here. Those still in InternalChildren are
                // handled by the usual tagging, collapse and removal in later passes.
                activeSectionHeaders.Clear();
                unusedSectionHeaders.Clear();
            }

            UpdateLayoutInformation(viewportSize);
            base.OnItemsChanged(sender, args);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs args)
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            // A new width can change the number of tiles per row, so every rectangle is recomputed
            // before the base call.
            UpdateLayoutInformation(sizeInfo.NewSize);
            base.OnRenderSizeChanged(sizeInfo);
        }

        // Determine the range of items to display based on the current scroll offset and render size
        protected override Size MeasureOverride(Size availableSize)
        {
            if (!initialized)
            {
                // The cast expects the generator to support recycling. Until a generator exists,
                // the available size is returned with infinite sides as 0, and setup is retried on
                // the next measure.
                itemsGenerator = (IRecyclingItemContainerGenerator) ItemContainerGenerator;
                if (itemsGenerator == null)
                {
                    // happens on initial creation ??
                    return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                        double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
                }

                // The owner supplies the item count for the layouts. InvalidateMeasure queues
                // another pass that runs with everything set up.
                itemsControl = ItemsControl.GetItemsOwner(this);
                InvalidateMeasure();
                initialized = true;
            }

            isInMeasure = true;
            // Layouts are still null when earlier rebuilds returned early for lack of an owner, so
            // they are built here from the measure size.
            if (itemLayouts == null)
            {
                // probably orientation change
                UpdateLayoutInformation(availableSize);
            }

            // Emptied so that only elements realized in this pass get arranged.
            realizedItemLayouts.Clear();
            var layoutInfo = GetRealizedItemRange(availableSize);

            // Recycling runs before generation so that containers leaving the range return to the
            // generator and can be reused by GenerateNext below.
            RecycleItems(layoutInfo);
            // With no items or no layouts there is nothing to generate. The available size is
            // reported, with infinite sides as 0.
            if ((itemsGenerator as ItemContainerGenerator)?.Items.Count == 0 || itemLayouts == null ||
                itemLayouts.Length == 0)
            {
                // There are no items so no need to setup any layout.
                return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                    double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
            }


            // StartAt with allowStartAtRealizedItem true starts at the first index of the range
            // even when that item already has a container.
            var startPos = itemsGenerator.GeneratorPositionFromIndex(layoutInfo.FirstItemIndex);
            var childIndex = 0;
            using (itemsGenerator.StartAt(startPos, GeneratorDirection.Forward, true))
            {
                // childIndex counts from 0 alongside the item index and gives the insertion
                // position among InternalChildren.
                for (var itemIndex = layoutInfo.FirstItemIndex;
                    itemIndex <= layoutInfo.LastItemIndex;
                    ++itemIndex, ++childIndex)
                {
                    // newlyRealized is true when the generator had to create or reuse a container
                    // for this item, which then needs inserting and measuring.
                    var child = (UIElement) itemsGenerator.GenerateNext(out var newlyRealized);
                    var childLayout = itemLayouts[itemIndex];
                    #region handle sections
                    // A header is realized in the same pass as the first item of its section and
                    // uses the layout stored under that item's index.
                    if (HasSections)
                    {
                        var sectionHeader =
                            sectionHeaderDataContexts.Get(itemIndex, () => null); // pass null if no section for index
                        if (sectionHeader != null)
                        {
                            var sectionLayout = sectionHeaderLayouts[itemIndex];
                            var sectionHeaderElement = GetSectionHeader(SectionHeaderTemplate, sectionHeader);
                            sectionHeaderElement
                                .Measure(new Size(sectionLayout.Width,
                                    sectionLayout.Height));

                            realizedItemLayouts.Add(sectionHeaderElement, sectionLayout);
                            // The tag lets RecycleItems return the header to the pool once its
                            // section's first item leaves the range.
                            SetVirtualItemIndex(sectionHeaderElement,
                                itemIndex); // sets are done to force us to re-layout these objects
                            // It may have been collapsed by RemoveRedundantChildren while it sat
                            // unused.
                            sectionHeaderElement.Visibility = Visibility.Visible;
                        }
                    }
                    #endregion

                    // make sure the size-change doesn't bleed into another cell
                    SetVirtualItemIndex(child, itemIndex);
                    if (child.Visibility != Visibility.Visible)
                    {
                        child.Visibility = Visibility.Visible;
                    }

                    // Children removed by ArrangeOverride or by an item removal come back here
                    // even when the generator reports them as already realized.
                    if (newlyRealized || !InternalChildren.Contains(child))
                    {
                        // Figure out if we need to insert the child at the 
                        // end or somewhere in the middle
                        InsertInternalChild(childIndex, child);

                        // Measure the child
                        child.Measure(new Size(childLayout.Width, childLayout.Height));
                    }

                    // Runs for every container in range, including ones realized before, so each
                    // is prepared for its current item.
                    itemsGenerator.PrepareItemContainer(child);
                    realizedItemLayouts.Add(child, childLayout);
                }
            }

            // Remove "unused" children
            RemoveRedundantChildren();

            // Figure out our extent based on the viewport size and the number of elements needed
            // to fill the viewport.
            var ext = GetExtentInfo(availableSize);
            // Updates the viewport and extent and notifies the ScrollViewer.
            UpdateScrollInfo(availableSize, ext);

            // return a size that is within the constraints of the allowed space,
            // worst offender wins
            var constrainedSize = new Size(
                double.IsInfinity(availableSize.Width) ? // I dont remember if the first option is ever possible
                    itemLayouts.Last().Right :
                    availableSize.Width,
                double.IsInfinity(availableSize.Height) ?
                    itemLayouts.Last().Bottom : availableSize.Height);
            isInMeasure = false;

            return constrainedSize;
        }

        // Arrange is called after MeasureOverride and is passed the actual onscreen size.
        protected override Size ArrangeOverride(Size finalSize)
        {
            // defer any cleanup until after our arrangement
            using (Dispatcher.DisableProcessing())
            {
                // I dont know if removal is possible here
                var firstRemoval = false;
                // Children tagged -1 are skipped and stay collapsed until the removal loop below.
                foreach (var child in InternalChildren.OfType<UIElement>()
                    .Where(x => GetVirtualItemIndex(x) != -1)
                )
                {
                    // There are a few cases to handle here.
                    // Adjust the location of the child based on the current scroll offset
                    if (realizedItemLayouts.ContainsKey(child))
                    {
                        // Example: an item with Top 440 and a vertical offset of 400 is arranged
                        // at y = 40.
                        var layout = realizedItemLayouts[child];

                        // Arrange the elements
                        child.Arrange(new Rect(
                            layout.Left - offset.X,
                            layout.Top - offset.Y,
                            layout.Width,
                            layout.Height));
                    }
                    else
                    {
                        // mark for removal
                        SetVirtualItemIndex(child, -1);
                        // A tagged child missing from realizedItemLayouts was not realized in the
                        // last measure. It is re-tagged -1 so the loop below removes it.
                        firstRemoval = true;
                    }
                }

                if (firstRemoval)
                {
                    // Walking backwards keeps the indexes not yet visited valid while children are
                    // removed.
                    for (var index = InternalChildren.Count - 1; index >= 0; index--)
                    {
                        var x = InternalChildren[index];
                        // This removes every child tagged -1, including containers recycled and
                        // collapsed during measure, not only those re-tagged above.
                        if (GetVirtualItemIndex(x) == -1)
                        {
                            RemoveInternalChildRange(index, 1);
                        }
                    }

                    // The child list changed, so the panel is measured again and the ScrollViewer
                    // is told to requery.
                    InvalidateMeasure();
                    InvalidateScrollInfo();
                }
            }

            return finalSize;
        }

        /// <summary>
        /// Resolves the item to its index. When the item is not yet in Items, the lookup is queued
        /// again at Background priority so pending dispatcher work runs first.
        /// </summary>
        public async Task<bool> ScrollTo(object item, int retryAttempt = 0)
        {
            var index = itemsControl.Items.IndexOf(item);
            if (index == -1)
            {
                // Counting from 0, calls 1, 2 and 3 are queued, and the call with 3 returns false,
                // so the lookup is tried four times in all.
                if (retryAttempt > 2) return false;
                var result = await Dispatcher.InvokeAsync(
                    () => ScrollTo(item, ++retryAttempt)
                    , DispatcherPriority.Background
                ).Result;
                return result;
            }
            else
            {
                ScrollTo(index);
                return true;
            }
        }

        /// <summary>
        /// Scrolls so that the item's row starts at the top of the viewport. An index past the end
        /// scrolls to 0.
        /// </summary>
        public void ScrollTo(int index)
        {
            var offset = 0d;
            if (itemLayouts.Length > index)
            {
                offset = itemLayouts[index].Top;

                // offset exacerbation code
                if (HasSections)
                {
                    // Finds the section the item belongs to. If none qualifies the result is 0,
                    // which counts only when a section starts at item 0.
                    var currentSection = sectionHeaderIndexes.LastOrDefault(sectionIndex => sectionIndex <= index);
                    // The first item of a section shares its row number with the header. Example:
                    // with 4 per row and a section at item 12, item 14 is on the same row, so the
                    // offset becomes the header's top and the header stays in view.
                    if (sectionHeaderLayouts.ContainsKey(currentSection) &&
                        itemLayouts[index].Row == itemLayouts[currentSection].Row)
                    {
                        // if in the same row as the header then there is now a spread, so we offset to fix
                        offset = sectionHeaderLayouts[currentSection].Top;
                    }
                }
            }

            ((IScrollInfo) this).SetVerticalOffset(Math.Max(0, offset));
        }

        private void UpdateScrollInfo(Size availableSize, ExtentInfo extentInfo)
        {
            // The measured size becomes the viewport, and the extent width equals it, so there is
            // no horizontal overflow.
            viewportSize = availableSize;
            extentSize = new Size(availableSize.Width, extentInfo.ExtentHeight);

            InvalidateScrollInfo();
        }

        /// <summary>
        /// Recycles every tagged child whose index lies outside the inclusive range. Children
        /// already at -1 are left alone.
        /// </summary>
        private void RecycleItems(RealizedItemRange layoutInfo)
        {
            foreach (UIElement child in InternalChildren)
            {
                var itemIndex = GetVirtualItemIndex(child);
                if (itemIndex < layoutInfo.FirstItemIndex || itemIndex > layoutInfo.LastItemIndex)
                {
                    if (itemIndex != -1)
                    {
                        // Only ListViewItem children go through the generator. Any other
                        // FrameworkElement child is treated as a section header.
                        if (child is ListViewItem)
                        {
                            try
                            {
                                // A negative generator index means the item is not currently
                                // realized, and the child then keeps its tag.
                                var childGeneratorPos = itemsGenerator.GeneratorPositionFromIndex(itemIndex);
                                if (childGeneratorPos.Index >= 0)
                                {
                                    itemsGenerator.Recycle(childGeneratorPos, 1);
                                    SetVirtualItemIndex(child, -1);
                                }
                            }
                            catch (ArgumentException e) when (e.ParamName == "position")
                            {
                                // An ArgumentException for the position argument leaves the child
                                // tagged and continues with the next one.
                                continue;
                            }
                        } else if (child is FrameworkElement header)
                        {
                            // Uses the same hash key that GetSectionHeader registered, so the
                            // element stops being reused for that context and goes into the pool.
                            var hash = header.DataContext.GetHashCode();
                            activeSectionHeaders.Remove(hash);
                            unusedSectionHeaders.Enqueue(header);
                            SetVirtualItemIndex(child, -1);
                        }
                    }
                }
            }
        }

        //let's try to move things back, we may not need this functionality
        private void RemoveRedundantChildren()
        {
            // Collapses rather than removes, so pooled headers and recycled containers stay
            // children and can be shown again without reinsertion.
            foreach (var child in InternalChildren.OfType<UIElement>()
                .Where(x => GetVirtualItemIndex(x) == -1))
            {
                child.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns the header already in use for this context. Otherwise it takes a pooled one, and
        /// as a last resort it loads a new one from the template. In every case the header's
        /// context is set and it is made a child.
        /// </summary>
        private FrameworkElement GetSectionHeader(DataTemplate template, object dataContext)
        {
            FrameworkElement header;
            if (activeSectionHeaders.Keys.Contains(dataContext.GetHashCode()))
            {
                header = activeSectionHeaders[dataContext.GetHashCode()];
            } else if (unusedSectionHeaders.Count > 0)
            {
                header = unusedSectionHeaders.Dequeue();
            }
            else
            {
                header = template.LoadContent() as FrameworkElement;
            }

            header.DataContext = dataContext;

            if (!InternalChildren.Contains(header))
            {
                AddInternalChild(header);
            }

            // Written even when the element was found in this map, so the entry is refreshed after
            // pooled or new headers are assigned.
            activeSectionHeaders[dataContext.GetHashCode()] = header;
            return header;
        }

        /// <summary>
        /// Walks all items once, placing tiles left to right and moving to a new row when the next
        /// tile would pass the right edge. Each header closes the current row and takes a
        /// full-width row of its own.
        /// </summary>
        private (ItemLayout[] children, Dictionary<int, ItemLayout> headers) GetItemLayouts(Size availableSize)
        {
            var itemsPerRow = GetItemsPerRow(availableSize);

            double currentX = 0, currentY = 0, columnWidth;
            var justJumpedRows = true;
            int row = 0, column = 0;
            // Moves down one row pitch and back to the left edge. justJumpedRows stops a header
            // from opening a second, empty row.
            void AdvanceRow()
            {
                currentY += ChildHeightAndMargin;
                currentX = 0;
                ++row;
                column = 0;
                justJumpedRows = true;
            }

            void AdvanceColumn()
            {
                currentX += columnWidth;
                ++column;
                justJumpedRows = false;

            }
            
            var layouts = new ItemLayout[itemsControl.Items.Count];
            var headerLayouts = new Dictionary<int, ItemLayout>();
            // A single column gets ChildWidth plus 16 as its step, since there are no gaps to
            // share.
            if (itemsPerRow <= 1)
            {
                columnWidth = ChildWidth + ScrollLineAmount;
            } else
            {
                // Spreads the leftover width evenly between the columns, so the last tile ends at
                // the right edge. Example: width 1100, ChildWidth 200 gives 5 per row, a step of
                // 100/4 + 200 = 225, lefts 0 to 900, and a last right edge of 1100.
                columnWidth = (availableSize.Width - itemsPerRow * ChildWidth) / (itemsPerRow - 1) + ChildWidth;
            }
            for (var index = 0; index < layouts.Length; index++)
            {
                // check for sections
                if (HasSections &&
                    sectionHeaderDataContexts.Get(index,() => null) != null) // sections check
                {
                    // A header always starts on a fresh row. If the previous section left a partly
                    // filled row, that row is closed first.
                    if (!justJumpedRows)
                    {
                        AdvanceRow();
                    }

                    if (index != 0) // no preceding separator on 0 index section header
                    {
                        currentY += SectionSeparatorMargin;
                    }

                    // logically the header has a row and a column too
                    headerLayouts[index] = new ItemLayout(currentX, currentY, availableSize.Width, SectionHeaderHeight, row, column);
                    currentY += SectionHeaderHeight + ChildVerticalMargin;
                }
                layouts[index] = new ItemLayout(currentX, currentY, ChildWidth, ChildHeight, row, column);
                AdvanceColumn();
                // Checked after every tile. In the 1100 px example, X reaches 900 after four tiles
                // and the fifth still fits, but 1125 + 200 > 1100 starts the next row.
                if (currentX + ChildWidth > availableSize.Width)
                {
                    AdvanceRow();
                }
            }

            return (children: layouts.ToArray(), headers: headerLayouts);
        }
        #region Layout Information
        /// <summary>
        /// Called to update the layout information.
        /// </summary>
        /// <param name="availableSize"></param>
        private void UpdateLayoutInformation(Size availableSize)
        {
            // Without an owner there is no item count, so layouts stay as they are, possibly null,
            // until measure sets up the owner.
            if (itemsControl?.Items == null)
            {
                //there is no point in updating anything yet as we havent initialized and some of the info is null
                return;
            }

            (itemLayouts, sectionHeaderLayouts) = GetItemLayouts(availableSize);

            // Update scroll info based on new layout info
            UpdateScrollInfo(availableSize, GetExtentInfo(availableSize));
        }

        /// <summary>
        /// Returns the range of visible items.
        /// </summary>
        /// <param name="availableSize"></param>
        /// <returns></returns>
        private RealizedItemRange GetRealizedItemRange(Size availableSize)
        {
            // With nothing laid out, both visible indexes are 0 and the default range 0..0 is
            // returned. MeasureOverride then returns before generating.
            if (itemsControl == null || itemLayouts == null || itemLayouts.Length == 0)
            {
                FirstVisibleIndex = 0;
                LastVisibleIndex = 0;
                return new RealizedItemRange();
            }
            FirstVisibleIndex = 0;
            var lastSafeIndex = 0; 
            var lastRow = 0;
            // The first visible item is the first whose bottom is below the top of the viewport.
            for (var i = 0; i < itemLayouts.Length; i++)
            {
                if (itemLayouts[i].Bottom > VerticalOffset)
                {
                    FirstVisibleIndex = i;
                    break;
                }
                // Only items before the first visible one are checked. lastSafeIndex ends as the
                // item just before it, unless that item is on row 0, in which case it stays 0.
                if (itemLayouts[i].Row != lastRow)
                {
                    lastSafeIndex = i;
                }
            }

            // The last visible item is the last whose top is not below the viewport's bottom edge.
            // The loop runs to Length inclusive so that the final item ends the range.
            var earlyCutoff = VerticalOffset + availableSize.Height;
            LastVisibleIndex = FirstVisibleIndex;
            for (var i = FirstVisibleIndex; i <= itemLayouts.Length; i++)
            {
                if (i == itemLayouts.Length || itemLayouts[i].Top > earlyCutoff)
                {
                    LastVisibleIndex = i - 1;
                    break;
                }
            }
            // buffer for header highlighting
            var latestRow = itemLayouts[LastVisibleIndex].Row;
            var lastUnsafeRow = LastVisibleIndex;
            // Extends the range through the whole row after the last visible row. Example: last
            // visible in row 9 realizes items up to the end of row 10.
            for (var i = LastVisibleIndex; i <= itemLayouts.Length; i++)
            {
                if (i == itemLayouts.Length || itemLayouts[i].Row > latestRow + 1)
                {
                    lastUnsafeRow = i - 1;
                    break;
                }
            }
            // The returned range runs inclusively from lastSafeIndex to the end of the extra row.
            return new RealizedItemRange(
                lastSafeIndex, 0 ,
                itemLayouts[lastSafeIndex].Top,
                lastUnsafeRow);
        }

        /// <summary>
        /// Called when our item dimensions change so that we can update the item layout and invalidate scroll layout.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void HandleItemDimensionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Layouts are rebuilt for the last measured viewport size, and a new measure realizes
            // the changed tiles.
            var panel = d as VirtualizingTilePanel;

            panel.UpdateLayoutInformation(panel.viewportSize);
            panel.InvalidateMeasure();
        }

        /// <summary>
        /// Gets the virtual index for the specified element.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static int GetVirtualItemIndex(DependencyObject obj)
        {
            return (int) obj.GetValue(VirtualItemIndexProperty);
        }

        /// <summary>
        /// Sets the virtual index for the specified element.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="value"></param>
        private static void SetVirtualItemIndex(DependencyObject obj, int value)
        {
            obj.SetValue(VirtualItemIndexProperty, value);
        }

        /// <summary>
        /// A rectangle in unscrolled panel coordinates with Right and Bottom precomputed, plus the
        /// grid row and column from GetItemLayouts.
        /// </summary>
        private struct ItemLayout
        {
            public readonly double Left;
            public readonly double Top;
            public readonly double Bottom;
            public readonly double Right;

            public readonly int Row;
            public readonly int Column;
            public readonly double Width;
            public readonly double Height;

            public ItemLayout(double left, double top, double width, double height, int row, int column)
            {
                Left = left;
                Top = top;
                Right = left + width;
                Bottom = top + height;
                Width = width;
                Height = height;
                Row = row;
                Column = column;
            }
        }

        /// <summary>
        /// Inclusive bounds of the item indexes realized in one measure pass.
        /// </summary>
        private struct RealizedItemRange
        {
            public readonly int FirstItemIndex;
            public readonly int LastItemIndex;

            public RealizedItemRange(int firstItemIndex, double firstItemLeft, double firstRowTop,
                int lastItemIndex)
            {
                FirstItemIndex = firstItemIndex;
                LastItemIndex = lastItemIndex;
            }

            public override string ToString()
            {
                return $"Realized items indexes: {FirstItemIndex}-{LastItemIndex}";
            }
        }

        /// <summary>
        /// Holds the scrollable height and column count computed together by GetExtentInfo.
        /// </summary>
        private struct ExtentInfo
        {
            public readonly double ExtentHeight;
            public readonly int ItemsPerRow;

            public ExtentInfo(double extentHeight, int itemsPerRow)
            {
                ExtentHeight = extentHeight;
                ItemsPerRow = itemsPerRow;
            }
        }

        private int GetItemsPerRow(Size viewPortSize)
        {
            // Floor of width over tile width, never below 1. For example 1100/200 gives 5, and
            // 150/200 gives 1.
            return Math.Max((int) Math.Floor(viewPortSize.Width / ChildWidth), 1);
        }


        /// <summary>
        /// The extent comes from the precomputed layouts of all items, not only realized ones, so
        /// the scrollbar reflects the whole list.
        /// </summary>
        private ExtentInfo GetExtentInfo(Size viewportSize)
        {
            // Figure out the size of the entire extent based on the size of the items in the itemscontrol
            // and not the items that have been realized. We need to do this so we can accurately update the scrollviewer
            // thumb and scroll bar.

            if (itemsControl == null)
            {
                return default(ExtentInfo);
            }

            var height = 0d;
            if (itemLayouts != null && itemLayouts.Length != 0)
            {
                // Uses the last item's bottom edge, since items are laid out in increasing Y
                // order.
                height = itemLayouts.Last().Bottom;
            }

            // If we don't have a bounded height let's do it for 'em 
            if (!double.IsInfinity(viewportSize.Height))
                height = Math.Max(height, viewportSize.Height);

            // Content shorter than a bounded viewport still reports the viewport height, e.g. 700
            // px of tiles in a 900 px viewport gives 900, leaving nothing to scroll.
            return new ExtentInfo(height, GetItemsPerRow(viewportSize));
        }
        #endregion

        private void InvalidateScrollInfo()
        {
            ((IScrollInfo) this).ScrollOwner?.InvalidateScrollInfo();
        }

        /// <summary>
        /// Each line step moves by a fraction of the viewport rather than a fixed amount.
        /// </summary>
        void IScrollInfo.LineUp() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset - ViewportHeight * MagicSafeScrollMultiplier);

        void IScrollInfo.LineDown() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset + ViewportHeight * MagicSafeScrollMultiplier);

        void IScrollInfo.LineLeft() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset + ScrollLineAmount);

        void IScrollInfo.LineRight() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset - ScrollLineAmount);

        void IScrollInfo.PageUp() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset - ViewportHeight);

        void IScrollInfo.PageDown() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset + ViewportHeight);

        void IScrollInfo.PageLeft() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset + ChildWidth);

        void IScrollInfo.PageRight() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset - ChildWidth);

        /// <summary>
        /// A wheel notch moves 16 px per configured wheel line, e.g. 48 px when the system setting
        /// is 3 lines.
        /// </summary>
        void IScrollInfo.MouseWheelUp() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset - ScrollLineAmount * SystemParameters.WheelScrollLines);

        void IScrollInfo.MouseWheelDown() => ((IScrollInfo)this).SetVerticalOffset(VerticalOffset + ScrollLineAmount * SystemParameters.WheelScrollLines);

        void IScrollInfo.MouseWheelLeft() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset - ScrollLineAmount * SystemParameters.WheelScrollLines);

        void IScrollInfo.MouseWheelRight() => ((IScrollInfo)this).SetHorizontalOffset(HorizontalOffset + ScrollLineAmount * SystemParameters.WheelScrollLines);

        /// <summary>
        /// Ignored during measure or while the viewport width is unbounded. Otherwise the offset is
        /// stored and the ScrollViewer and measure are invalidated.
        /// </summary>
        void IScrollInfo.SetHorizontalOffset(double offset)
        {
            if (isInMeasure || double.IsInfinity(ViewportWidth))
            {
                return;
            }

            // Things use to get all lumpy if I didn't inline clamp here.
            offset = offset.Clamp(0, ExtentWidth - ViewportWidth);

            this.offset = new Point(offset, this.offset.Y);
            InvalidateScrollInfo();
            InvalidateMeasure();
        }

        /// <summary>
        /// Ignored during measure or with an unbounded viewport height. The value goes through the
        /// Clamp extension with bounds 0 and extent minus viewport, e.g. 0 and 2200 for a 3000 px
        /// extent in an 800 px viewport. Then the scrollbar is refreshed and a measure realizes the
        /// new range.
        /// </summary>
        void IScrollInfo.SetVerticalOffset(double offset)
        {
            if (isInMeasure || double.IsInfinity(ViewportHeight))
            {
                return;
            }

            // Things use to get all lumpy if I didn't inline clamp here.
            offset = offset.Clamp(0, ExtentHeight - ViewportHeight);

            this.offset = new Point(this.offset.X, offset);
            InvalidateScrollInfo();
            InvalidateMeasure();
        }

        Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
        {
            return default(Rect);
        }
        #region setup
        /// <summary>
        /// A null list is treated as empty, which removes all sections. Both lookups are rebuilt
        /// before the layouts, because GetItemLayouts reads them.
        /// </summary>
        private static void HandleSectionsByIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = d as VirtualizingTilePanel;
            
            var sections = e.NewValue as List<KeyValuePair<int, object>> ?? new List<KeyValuePair<int, object>>();
            panel.sectionHeaderIndexes = sections.Select(x => x.Key).ToList();
            panel.sectionHeaderDataContexts = sections.ToDictionary(x => x.Key, x => x.Value);
            panel.UpdateLayoutInformation(panel.viewportSize);
            panel.InvalidateMeasure();
        }
        #endregion
    }
}
