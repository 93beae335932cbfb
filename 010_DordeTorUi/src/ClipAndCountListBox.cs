using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui {
    /// <summary>
    /// Creates a list of textblocks that will fit as many as possible in a single row.
    /// </summary>
    public class ClipAndCountListBox : ListBox {
        public static readonly DependencyProperty HiddenCountProperty =
            DependencyProperty.Register("HiddenCount", typeof(int), typeof(ClipAndCountListBox), new FrameworkPropertyMetadata(0));

        /// <summary>
        /// The default is one array shared by every instance that does not set its own.
        /// </summary>
        public static readonly DependencyProperty ItemNameFormsProperty =
            DependencyProperty.Register("ItemNameForms", typeof(string[]), typeof(ClipAndCountListBox), 
                new FrameworkPropertyMetadata(new[] { string.Empty, string.Empty }));

        private TextBlock overflowTextBlock;
        private double minOverflowCountWidth;

        public int HiddenCount {
            get { return (int)GetValue(HiddenCountProperty); }
            private set { SetValue(HiddenCountProperty, value); }
        }

        public string[] ItemNameForms {
            get { return (string[])GetValue(ItemNameFormsProperty); }
            set { SetValue(ItemNameFormsProperty, value); }
        }

        static ClipAndCountListBox() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ClipAndCountListBox), new FrameworkPropertyMetadata(typeof(ClipAndCountListBox)));
            // Items source changes are hooked here, through metadata, so collection changes can
            // re-run the clipping.
            ItemsSourceProperty.OverrideMetadata(typeof(ClipAndCountListBox), new FrameworkPropertyMetadata(null, OnItemSourceChanged));
        }

        private static void OnItemSourceChanged(DependencyObject dependecyObject, DependencyPropertyChangedEventArgs args) {
            // If there was an old items source that was observable, stop observing it.
            var oldCollectionChangedSource = args.OldValue as INotifyCollectionChanged;
            var control = (ClipAndCountListBox)dependecyObject;
            if (oldCollectionChangedSource != null) {
                oldCollectionChangedSource.CollectionChanged -= control.OnCollectionChanged;
            }

            // Start observing the new items source if there is one provided.
            var newCollectionChangedSource = args.NewValue as INotifyCollectionChanged;
            if (newCollectionChangedSource != null) {
                newCollectionChangedSource.CollectionChanged += control.OnCollectionChanged;
            }

            // A synthetic Reset recomputes the reserved overflow width and remeasures straight
            // away, even for a non-observable source.
            control.OnCollectionChanged(dependecyObject, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            this.overflowTextBlock = (TextBlock)GetTemplateChild("PART_OverflowTextBlock");
        }

        /// <summary>
        /// Lays items out left to right in one row and reserves room for the "+N" label. The first
        /// item that does not fit is squeezed into the leftover space or hidden, and every later
        /// item is arranged into an empty rect.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeBounds) {
            var numHiddenItems = 0;
            var renderedWidth = 0.0;
            var clipOccurred = false;

            for (var i = 0; i < this.Items.Count; i++) {
                var item = (ListBoxItem)this.ItemContainerGenerator.ContainerFromIndex(i);

                // Item may not be drawn yet at startup.
                if (item == null) {
                    continue;
                }

                if (clipOccurred) {
                    item.Arrange(new Rect());
                    continue;
                }

                var nextWidth = renderedWidth + item.DesiredSize.Width;
                var maxWidthThreshold = arrangeBounds.Width - minOverflowCountWidth;
                if (nextWidth > maxWidthThreshold) {
                    clipOccurred = true;
                    // This counts the items after i; the current item is counted only if it is
                    // hidden below.
                    numHiddenItems = this.Items.Count - i - 1;
                    this.UpdateOverflowText(arrangeBounds, numHiddenItems);

                    // Size this chip so that it fits with the overflow text label, and go ahead and arrange it.  Since we aren't
                    // adding additional chips (since we are clipping), we can short-circuit some of the measuring and instrument
                    // this arrange so that the arrange pass doesn't need to do an update pass again.
                    var remainingWidth = arrangeBounds.Width - renderedWidth - this.overflowTextBlock.DesiredSize.Width;

                    // If we have really limited space, arrange the item but don't display it.
                    // If we have little space compared to the width of the chip, don't display the chip
                    // which will cause it to overlap other ui.
                    if (remainingWidth < 16 || remainingWidth < item.DesiredSize.Width / 3) {
                        // The first item is always shown, even squeezed, so the row is never just
                        // a count.
                        if (i != 0) {
                            // Unless we are the first chip, don't display the chip
                            item.Arrange(new Rect());
                            ++numHiddenItems;
                            continue;
                        }
                    }

                    var itemWidth = Math.Max(0.0, Math.Min(item.DesiredSize.Width, remainingWidth));
                    // Remeasuring at the narrower width lets the item trim its content inside the
                    // arrange call itself.
                    item.Measure(new Size(itemWidth, arrangeBounds.Height));
                    item.Arrange(new Rect(renderedWidth, 0, itemWidth, item.DesiredSize.Height));
                    renderedWidth += itemWidth;
                } else {
                    item.Arrange(new Rect(renderedWidth, 0, item.DesiredSize.Width, item.DesiredSize.Height));
                    renderedWidth += item.DesiredSize.Width;
                }
            }

            // Runs again after the loop so the label picks up the final count, including a hidden
            // squeezed item, and collapses when nothing is hidden.
            UpdateOverflowText(arrangeBounds, numHiddenItems);
            this.HiddenCount = numHiddenItems;
            return arrangeBounds;
        }

        private void UpdateOverflowText(Size bounds, int hiddenCount) {
            this.overflowTextBlock.Visibility = hiddenCount > 0 ? Visibility.Visible : Visibility.Collapsed;
            if (this.overflowTextBlock.IsVisible) {
                // This throws if called before the template supplies PART_OverflowTextBlock.
                this.overflowTextBlock.Text = string.Format(Localization.Resources.ClipAndCountListBoxOverflowFormat, hiddenCount);
                this.overflowTextBlock.Measure(bounds);
                this.overflowTextBlock.Arrange(
                    new Rect(bounds.Width - this.overflowTextBlock.DesiredSize.Width, 0, this.overflowTextBlock.DesiredSize.Width, this.overflowTextBlock.DesiredSize.Height));
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs) {
            // With one item or none, nothing can overflow, so no label space is reserved. Before
            // the template loads, 24 stands in for the label's MinWidth.
            this.minOverflowCountWidth = (this.Items.Count <= 1) ? 0 : this.overflowTextBlock?.MinWidth ?? 24.0;

            // This ensures that the OnApplyArrange code will get called again.  Measure(x) will never result in execution of
            // OnApplyArrange if the size has not changed (See InvalidateMeasure for details), so we need to force this
            // behavior so that we can calculate the clipping logic again with the new data.
            this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        }
    }
}
