/*
 * Shows a BimObjectCollection as the child visuals of a WPF element. Setting the
 * BimObjectCollection property clears the existing children and adds one BimGeometryVisual per
 * geometry entry, built from its object id and geometry list. The overrides of VisualChildrenCount
 * and GetVisualChild expose those children to WPF layout and rendering.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System.Windows;
    using System.Windows.Media;

    public class BimObjectCollectionHost : FrameworkElement
    {
        public static readonly DependencyProperty BimObjectCollectionProperty = DependencyProperty.Register(
            "BimObjectCollection",
            typeof(BimObjectCollection),
            typeof(BimObjectCollectionHost),
            new FrameworkPropertyMetadata(
                null,
                OnGeometryCollectionChanged));

        /// <summary>
        /// Created with this host as parent, so added visuals join the visual tree under it.
        /// </summary>
        private readonly VisualCollection children;

        public BimObjectCollectionHost()
        {
            this.children = new VisualCollection(this);
            // The rendered content is cached as a bitmap at a quarter of its scale, and the
            // element ignores hit testing, so input passes through it.
            this.CacheMode = new BitmapCache { RenderAtScale = 0.25 };
            this.IsHitTestVisible = false;
        }

        public BimObjectCollection BimObjectCollection
        {
            get => (BimObjectCollection)this.GetValue(BimObjectCollectionProperty);
            set => this.SetValue(BimObjectCollectionProperty, value);
        }

        private static void OnGeometryCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BimObjectCollectionHost host = (BimObjectCollectionHost)d;
            BimObjectCollection newBimObjectCollection = (BimObjectCollection)e.NewValue;
            BimObjectCollection oldBimObjectCollection = (BimObjectCollection)e.OldValue;
            // Rebuilds only when the reference changes; a null collection, or one with null
            // Geometries, leaves the host empty.
            if (oldBimObjectCollection != newBimObjectCollection)
            {
                host.children.Clear();

                if (newBimObjectCollection?.Geometries != null)
                {
                    foreach (var item in newBimObjectCollection.Geometries)
                    {
                        BimGeometryVisual visual = new BimGeometryVisual(item.Key, item.Value);
                        host.children.Add(visual);
                    }
                }
            }
        }

        protected override int VisualChildrenCount => this.children.Count;

        protected override Visual GetVisualChild(int index) => this.children[index];
    }
}
