/*
 * Lays out the items of its ItemsControl at sheet coordinates under a pan-and-zoom view, and keeps
 * containers only for items the view needs. When the owner's ItemsSource implements
 * ISpatialItemsSource, each measure pass attaches to it and queries it with ActualViewbox. It then
 * drops containers whose index was not returned, generates the missing ones, and posts
 * AnnotationsRealized when the annotation containers catch up with those wanted. Arrange places
 * every container with a scale-then-translate render transform built from Scale and Offset.
 * Offset/Scale and LogicalOffsetAndScale are kept in step by property callbacks guarded by
 * updatingView. Between BeginManipulation and EndManipulation, measure skips the query and keeps
 * the current containers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
    /// <summary>
    /// The items panel of the sheet image: it shows the items of its ItemsControl at their sheet
    /// position, moved by Offset and enlarged by Scale, and creates containers only for the items
    /// that its ISpatialItemsSource returns for the area in view (tiles out of view are dropped).
    /// LogicalOffsetAndScale names the point of the extent, as fractions of its size, that sits in
    /// the middle of the view, and the scale; (0.5, 0.5, s) centres the sheet.
    /// </summary>
    public class ZoomableCanvas : VirtualizingPanel
    {
        /// <summary>
        /// The items a zoomable canvas shows: Query gives the indices of the items in an area of
        /// the extent.
        /// </summary>
        public interface ISpatialItemsSource
        {
            Rect Extent { get; }
            /// <summary>
            /// MeasureOverride keeps only returned indices in 0..ItemsCount-1, and a HashSet drops
            /// duplicates.
            /// </summary>
            IEnumerable<int> Query(Rect rectangle);
            event EventHandler ExtentChanged;
            /// <summary>
            /// Subscribed by AttachSource; this only invalidates measure, so the query runs again
            /// on the next layout pass.
            /// </summary>
            event EventHandler QueryInvalidated;
        }

        /// <summary>
        /// Offset is in scaled pixels: a sheet point p is drawn at p * Scale - Offset. Any change
        /// recomputes LogicalOffsetAndScale and invalidates measure and arrange.
        /// </summary>
        public static readonly DependencyProperty OffsetProperty = DependencyProperty.Register(
            nameof(Offset), typeof(Point), typeof(ZoomableCanvas),
            new FrameworkPropertyMetadata(new Point(), OnViewChanged));

        public static readonly DependencyProperty ScaleProperty = DependencyProperty.Register(
            nameof(Scale), typeof(double), typeof(ZoomableCanvas),
            new FrameworkPropertyMetadata(1.0, OnViewChanged));

        public static readonly DependencyProperty LogicalOffsetAndScaleProperty = DependencyProperty.Register(
            nameof(LogicalOffsetAndScale), typeof(Point3D), typeof(ZoomableCanvas),
            new FrameworkPropertyMetadata(new Point3D(.5, .5, 1.0), OnLogicalOffsetAndScaleChanged));

        private ISpatialItemsSource spatialSource;
        /// <summary>
        /// The extent last reported through ExtentChanged; it starts Empty, so the first source
        /// with a non-empty extent raises the event.
        /// </summary>
        private Rect extent = Rect.Empty;
        /// <summary>
        /// Set while one of the view callbacks writes the other side, so Offset/Scale and
        /// LogicalOffsetAndScale do not update each other in a loop.
        /// </summary>
        private bool updatingView;
        private bool isManipulating;

        public ZoomableCanvas()
        {
            // Children are placed by render transforms and can lie far outside the panel, so they
            // are clipped to it.
            ClipToBounds = true;
            // A non-null brush makes the empty parts of the panel hit-testable for mouse input.
            Background = Brushes.Transparent;
        }

        public event EventHandler<ExtentChangedEventArgs> ExtentChanged;

        /// <summary>
        /// Raised after a layout pass in which every annotation of the source has its container.
        /// </summary>
        public event EventHandler AnnotationsRealized;

        /// <summary>
        /// The dispatcher priority at which AnnotationsRealized is posted after a measure pass.
        /// </summary>
        public DispatcherPriority RealizationPriority { get; set; } = DispatcherPriority.Background;

        public int RealizationRate { get; set; } = int.MaxValue;

        /// <summary>
        /// Recomputed on every measure pass that has a source and no running manipulation.
        /// </summary>
        public bool AllAnnotationsRealized { get; private set; }

        public Point Offset
        {
            get => (Point)GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }

        public double Scale
        {
            get => (double)GetValue(ScaleProperty);
            set => SetValue(ScaleProperty, value);
        }

        public Point3D OffsetAndScale
        {
            get => new Point3D(Offset.X, Offset.Y, Scale);
            // Scale is set before Offset; each set runs OnViewChanged, so LogicalOffsetAndScale is
            // recomputed twice.
            set
            {
                Scale = value.Z;
                Offset = new Point(value.X, value.Y);
            }
        }

        public Point3D LogicalOffsetAndScale
        {
            get => (Point3D)GetValue(LogicalOffsetAndScaleProperty);
            set => SetValue(LogicalOffsetAndScaleProperty, value);
        }

        public Rect Extent => spatialSource?.Extent ?? Rect.Empty;

        /// <summary>
        /// The area of the extent in view, in sheet coordinates.
        /// </summary>
        public Rect ActualViewbox => Scale > 0
            ? new Rect(Offset.X / Scale, Offset.Y / Scale, ActualWidth / Scale, ActualHeight / Scale)
            : Rect.Empty;

        /// <summary>
        /// Inverse of the arrange transform: with Offset (200, 100) and Scale 2, screen (0, 0) maps
        /// to sheet (100, 50).
        /// </summary>
        public Point GetCanvasPoint(Point screenPoint) =>
            new Point((screenPoint.X + Offset.X) / Scale, (screenPoint.Y + Offset.Y) / Scale);

        /// <summary>
        /// The Offset that puts the logical point in the middle of the view, measured against the
        /// given extent or view size when they are passed, else against the current ones.
        /// </summary>
        public Point ConvertLogicalOffsetToOffset(Point3D logicalOffsetAndScale, Rect? oldExtent = null, Size? oldSize = null)
        {
            // Example: extent (0, 0, 1000, 800), logical (0.5, 0.5, 2) and size 800x600 give ((0 +
            // 500) * 2 - 400, (0 + 400) * 2 - 300) = (600, 500). With an empty extent the current
            // Offset is kept.
            var area = oldExtent ?? Extent;
            var size = oldSize ?? RenderSize;
            if (area.IsEmpty)
            {
                return Offset;
            }

            var scale = logicalOffsetAndScale.Z;
            return new Point(
                (area.X + logicalOffsetAndScale.X * area.Width) * scale - size.Width / 2,
                (area.Y + logicalOffsetAndScale.Y * area.Height) * scale - size.Height / 2);
        }

        public Point ConvertOffsetToLogicalOffset(Point offset, double scale)
        {
            var area = Extent;
            // Inverse of ConvertLogicalOffsetToOffset: offset (600, 500) at scale 2 in an 800x600
            // view over extent 1000x800 gives ((600 + 400) / 2) / 1000 = 0.5 and ((500 + 300) / 2)
            // / 800 = 0.5. Degenerate input falls back to the centre.
            if (area.IsEmpty || area.Width <= 0 || area.Height <= 0 || scale <= 0)
            {
                return new Point(.5, .5);
            }

            return new Point(
                ((offset.X + RenderSize.Width / 2) / scale - area.X) / area.Width,
                ((offset.Y + RenderSize.Height / 2) / scale - area.Y) / area.Height);
        }

        /// <summary>
        /// Keeps the middle of the view over the extent.
        /// </summary>
        public Point GetCoercedOffset(Point offset, double scale)
        {
            var area = Extent;
            if (area.IsEmpty)
            {
                return offset;
            }

            // X is clamped to [Left * scale - halfWidth, Right * scale - halfWidth]. For example,
            // extent 0..1000 at scale 2 in an 800-wide view allows -400..1600.
            var halfWidth = RenderSize.Width / 2;
            var halfHeight = RenderSize.Height / 2;
            return new Point(
                Math.Max(area.Left * scale - halfWidth, Math.Min(area.Right * scale - halfWidth, offset.X)),
                Math.Max(area.Top * scale - halfHeight, Math.Min(area.Bottom * scale - halfHeight, offset.Y)));
        }

        public void BeginManipulation() => isManipulating = true;

        public void EndManipulation()
        {
            isManipulating = false;
            // While manipulating, measure keeps the old containers; this re-queries the final
            // viewbox.
            InvalidateMeasure();
        }

        /// <summary>
        /// Creates the container of the item at the index at once, and returns it.
        /// </summary>
        public UIElement AddAnnotation(int index) => Realize(index);

        /// <summary>
        /// Containers without a visual child, whose template is not applied yet, are skipped. The
        /// result is a snapshot list.
        /// </summary>
        public IEnumerable<AnnotationHost> GetAllAnnotations() =>
            InternalChildren.OfType<ContentPresenter>()
                .Where(x => VisualTreeHelper.GetChildrenCount(x) > 0)
                .Select(x => VisualTreeHelper.GetChild(x, 0))
                .OfType<AnnotationHost>()
                .ToList();

        protected override AutomationPeer OnCreateAutomationPeer() => new ZoomableCanvasHostPeer(this);

        protected override Size MeasureOverride(Size availableSize)
        {
            // Runs on every measure pass, so a newly assigned ItemsSource is picked up before the
            // query.
            AttachSource();
            if (spatialSource != null && !isManipulating)
            {
                var wanted = new HashSet<int>(spatialSource.Query(ActualViewbox).Where(i => i >= 0 && i < ItemsCount));
                // Walks backwards so that removing child i does not shift the realized children
                // still to be visited. GeneratorPosition (i, 0) names the i-th realized container.
                for (var i = InternalChildren.Count - 1; i >= 0; i--)
                {
                    var index = ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0));
                    if (!wanted.Contains(index))
                    {
                        ((IItemContainerGenerator)ItemContainerGenerator).Remove(new GeneratorPosition(i, 0), 1);
                        RemoveInternalChildRange(i, 1);
                    }
                }

                // Realize inserts only new containers; indices already realized return their
                // existing container.
                foreach (var index in wanted.OrderBy(x => x))
                {
                    Realize(index);
                }

                // Counts are compared rather than identities, so allRealized means only that at
                // least as many annotation containers exist as annotations wanted.
                var annotationsRealized = InternalChildren.OfType<ContentPresenter>().Count(x => x.Content is ISheetVisual);
                var annotationsWanted = wanted.Count(i => ItemsOwner?.Items[i] is ISheetVisual);
                var allRealized = annotationsRealized >= annotationsWanted;
                if (allRealized && !AllAnnotationsRealized)
                {
                    // Raised only on the change from not-all to all realized, posted so handlers
                    // run after this layout pass.
                    Dispatcher.BeginInvoke(RealizationPriority, new Action(() => AnnotationsRealized?.Invoke(this, EventArgs.Empty)));
                }

                AllAnnotationsRealized = allRealized;
            }

            foreach (UIElement child in InternalChildren)
            {
                // Each child takes its natural size, which arrange then uses as is.
                child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            // The panel fills what it is given; an infinite dimension reports 0.
            return new Size(
                double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in InternalChildren)
            {
                var item = (child as ContentPresenter)?.Content;
                // Items that are neither ISheetVisual nor VisualTile go to the origin with z-index
                // 0.
                var position = GetItemPosition(item, out var zIndex);
                SetZIndex(child, zIndex);
                // Each child is laid out at (0, 0); its place comes only from the render
                // transform. For example, Left 100, Scale 2 and Offset.X 150 put it at 50 px.
                child.Arrange(new Rect(child.DesiredSize));
                var transform = new TransformGroup();
                transform.Children.Add(new ScaleTransform(Scale, Scale));
                transform.Children.Add(new TranslateTransform(position.X * Scale - Offset.X, position.Y * Scale - Offset.Y));
                child.RenderTransform = transform;
            }

            return finalSize;
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // A new size changes ActualViewbox, so the visible items are queried again.
            InvalidateMeasure();
        }

        protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
        {
            base.OnItemsChanged(sender, args);
            // Reset drops every container, and Remove/Replace drop those the generator reports.
            // Other actions rely on the next measure pass.
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    RemoveInternalChildRange(0, InternalChildren.Count);
                    break;
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                    if (args.Position.Index >= 0 && args.ItemUICount > 0)
                    {
                        RemoveInternalChildRange(args.Position.Index, args.ItemUICount);
                    }
                    break;
            }

            InvalidateMeasure();
        }

        private int ItemsCount => ItemsOwner?.Items.Count ?? 0;

        private ItemsControl ItemsOwner => ItemsControl.GetItemsOwner(this);

        private static Point GetItemPosition(object item, out int zIndex)
        {
            switch (item)
            {
                case ISheetVisual visual:
                    zIndex = visual.ZIndex;
                    return new Point(visual.Left, visual.Top);
                case VisualTile tile:
                    zIndex = tile.ZIndex;
                    return new Point(tile.Left, tile.Top);
                default:
                    zIndex = 0;
                    return new Point();
            }
        }

        private UIElement Realize(int index)
        {
            var generator = (IItemContainerGenerator)ItemContainerGenerator;
            var position = generator.GeneratorPositionFromIndex(index);
            // Offset 0 means the item already has a container at child Index; otherwise it goes
            // after that realized child. For example, index 5 with children for items 2 and 8
            // gives (0, 3), which is child index 1.
            var childIndex = position.Offset == 0 ? position.Index : position.Index + 1;
            // allowStartingAtRealizedItem is true, so an existing container is returned with isNew
            // false.
            using (generator.StartAt(position, GeneratorDirection.Forward, true))
            {
                var child = (UIElement)generator.GenerateNext(out var isNew);
                if (isNew)
                {
                    InsertInternalChild(childIndex, child);
                    // The container is prepared only after it is in InternalChildren.
                    generator.PrepareItemContainer(child);
                }

                return child;
            }
        }

        private void AttachSource()
        {
            var source = ItemsOwner?.ItemsSource as ISpatialItemsSource;
            if (source == spatialSource)
            {
                return;
            }

            // The old source's handlers are removed before switching, so a replaced source no
            // longer triggers measure.
            if (spatialSource != null)
            {
                spatialSource.ExtentChanged -= OnSourceExtentChanged;
                spatialSource.QueryInvalidated -= OnQueryInvalidated;
            }

            spatialSource = source;
            if (spatialSource != null)
            {
                spatialSource.ExtentChanged += OnSourceExtentChanged;
                spatialSource.QueryInvalidated += OnQueryInvalidated;
            }

            // Reports the extent change of the switch itself, including to Empty when the source
            // goes away.
            OnSourceExtentChanged(this, EventArgs.Empty);
        }

        private void OnSourceExtentChanged(object sender, EventArgs e)
        {
            var oldExtent = extent;
            extent = Extent;
            if (oldExtent != extent)
            {
                ExtentChanged?.Invoke(this, new ExtentChangedEventArgs(oldExtent, extent));
            }
        }

        private void OnQueryInvalidated(object sender, EventArgs e) => InvalidateMeasure();

        private static void OnViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var canvas = (ZoomableCanvas)d;
            // When the change came from OnLogicalOffsetAndScaleChanged, the logical value is
            // already right and is not written back.
            if (!canvas.updatingView)
            {
                canvas.updatingView = true;
                var logical = canvas.ConvertOffsetToLogicalOffset(canvas.Offset, canvas.Scale);
                canvas.LogicalOffsetAndScale = new Point3D(logical.X, logical.Y, canvas.Scale);
                canvas.updatingView = false;
            }

            canvas.InvalidateMeasure();
            canvas.InvalidateArrange();
        }

        private static void OnLogicalOffsetAndScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var canvas = (ZoomableCanvas)d;
            if (canvas.updatingView)
            {
                return;
            }

            canvas.updatingView = true;
            var logical = (Point3D)e.NewValue;
            // Scale is set before Offset, and both run OnViewChanged. That callback sees
            // updatingView set, so it only invalidates layout.
            canvas.Scale = logical.Z;
            canvas.Offset = canvas.ConvertLogicalOffsetToOffset(logical);
            canvas.updatingView = false;
        }
    }
}
