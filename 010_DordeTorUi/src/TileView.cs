/*
 * Extends ListView with tile sizing and section bookkeeping. Property-changed callbacks turn row
 * counts and tile size into MinHeight and MaxHeight, so the height bounds follow whole rows of
 * tiles. Each change to the items or the items source rescans the source into SectionsByIndex,
 * which lists where each run of items sharing section header data starts. ScrollIntoViewWhenReady
 * waits for a layout pass in which the VirtualizingTilePanel has generated its containers, then
 * optionally selects the item and asks the panel to scroll to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using TaskExtensions = DordeTor.Utils.Extensions.TaskExtensions;

namespace DordeTor.Ui
{
    public class TileView : ListView
    {
        /// <summary>
        /// Only stored; unlike TileHeight, no callback in this class reacts to it.
        /// </summary>
        public static readonly DependencyProperty TileWidthProperty =
            DependencyProperty.Register("TileWidth", typeof(double), typeof(TileView), new PropertyMetadata(0.0));
        
        public static readonly DependencyProperty TileHeightProperty =
            DependencyProperty.Register("TileHeight", typeof(double), typeof(TileView), new PropertyMetadata(0.0,
                TileHeightChanged));

        /// <summary>
        /// Shares TileHeightChanged with TileHeight because the two together make up the height of
        /// one row.
        /// </summary>
        public static readonly DependencyProperty VerticalTileMarginProperty =
            DependencyProperty.Register("VerticalTileMargin", typeof(double), typeof(TileView),
                new PropertyMetadata(0.0, TileHeightChanged));

        public static readonly DependencyProperty MinRowCountProperty =
            DependencyProperty.Register("MinRowCount", typeof(double), typeof(TileView), new PropertyMetadata(0.0,
                MinRowCountChanged));

        /// <summary>
        /// Defaults to positive infinity, so with a positive row height MaxHeight stays unbounded
        /// until a finite count is set.
        /// </summary>
        public static readonly DependencyProperty MaxRowCountProperty =
            DependencyProperty.Register("MaxRowCount", typeof(double), typeof(TileView),
                new PropertyMetadata(double.PositiveInfinity, MaxRowCountChanged));

        /// <summary>
        /// Plain stored values with no callback, and nothing in this class writes them.
        /// </summary>
        public static readonly DependencyProperty FirstVisibleIndexProperty =
            DependencyProperty.Register("FirstVisibleIndex", typeof(int), typeof(TileView));

        public static readonly DependencyProperty LastVisibleIndexProperty =
            DependencyProperty.Register("LastVisibleIndex", typeof(int), typeof(TileView));

        public static readonly DependencyProperty SectionHeaderTemplateProperty =
            DependencyProperty.Register("SectionHeaderTemplate", typeof(DataTemplate), typeof(TileView));

        public static readonly DependencyProperty SectionHeaderHeightProperty =
            DependencyProperty.Register("SectionHeaderHeight", typeof(double), typeof(TileView));

        public static readonly DependencyProperty SectionSeparatorMarginProperty =
            DependencyProperty.Register("SectionSeparatorMargin", typeof(double), typeof(TileView));

        /// <summary>
        /// Read-only to outside callers. Only code that holds this key can replace the list, which
        /// here means UpdateSectionInfo through the protected setter.
        /// </summary>
        public static readonly DependencyPropertyKey SectionsByIndexPropertyKey =
            DependencyProperty.RegisterReadOnly("SectionsByIndex",
                typeof(List<KeyValuePair<int, object>>), typeof(TileView), new PropertyMetadata(null));

        public static readonly DependencyProperty SectionsByIndexProperty = SectionsByIndexPropertyKey.DependencyProperty;

        
        public double TileWidth
        {
            get => (double)GetValue(TileWidthProperty);
            set => SetValue(TileWidthProperty, value);
        }

        public double TileHeight
        {
            get => (double)GetValue(TileHeightProperty);
            set => SetValue(TileHeightProperty, value);
        }

        public double VerticalTileMargin
        {
            get => (double)GetValue(VerticalTileMarginProperty);
            set => SetValue(VerticalTileMarginProperty, value);
        }

        public double MinRowCount
        {
            get => (double)GetValue(MinRowCountProperty);
            set => SetValue(MinRowCountProperty, value);
        }

        public double MaxRowCount
        {
            get => (double)GetValue(MaxRowCountProperty);
            set => SetValue(MaxRowCountProperty, value);
        }

        public DataTemplate SectionHeaderTemplate
        {
            get => (DataTemplate)GetValue(SectionHeaderTemplateProperty);
            set => SetValue(SectionHeaderTemplateProperty, value);
        }

        public double SectionHeaderHeight
        {
            get => (double)GetValue(SectionHeaderHeightProperty);
            set => SetValue(SectionHeaderHeightProperty, value);
        }

        public double SectionSeparatorMargin
        {
            get => (double)GetValue(SectionSeparatorMarginProperty);
            set => SetValue(SectionSeparatorMarginProperty, value);
        }

        public List<KeyValuePair<int, object>> SectionsByIndex
        {
            get => (List<KeyValuePair<int, object>>)GetValue(SectionsByIndexProperty);
            protected set => SetValue(SectionsByIndexPropertyKey, value);
        }

        public int FirstVisibleIndex
        {
            get => (int) GetValue(FirstVisibleIndexProperty);
            set => SetValue(FirstVisibleIndexProperty, value);
        }

        public int LastVisibleIndex
        {
            get => (int)GetValue(LastVisibleIndexProperty);
            set => SetValue(LastVisibleIndexProperty, value);
        }

        static TileView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TileView), new FrameworkPropertyMetadata(typeof(TileView)));
        }

        /// <summary>
        /// Section info is rebuilt before the base handler runs, so the new SectionsByIndex is
        /// already in place when the base logic executes.
        /// </summary>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            UpdateSectionInfo();
            base.OnItemsChanged(e);
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            UpdateSectionInfo();
            base.OnItemsSourceChanged(oldValue, newValue);
        }

        /// <summary>
        /// Walks ItemsSource in order and records the index at which each new run of section header
        /// data begins. A header item with null data, or a non-header item, still counts toward the
        /// index but does not reset the current key. Example: header data A, A, B, null, B gives
        /// (0, A) and (2, B). Index 4 adds nothing because B still matches the last key.
        /// </summary>
        private void UpdateSectionInfo()
        {
            var list = new List<KeyValuePair<int,object>>();
            int i = 0;
            object currentKey = null;
            // Items added through Items rather than through ItemsSource are not scanned, so the
            // list stays empty for them.
            if (ItemsSource != null)
            {
                foreach (object item in ItemsSource)
                {
                    if (item is ITileSectionHeader sectionHeader && sectionHeader.SectionHeaderData != null &&
                        !sectionHeader.SectionHeaderData.Equals(currentKey))
                    {
                        list.Add(new KeyValuePair<int, object>(i, sectionHeader.SectionHeaderData));
                        currentKey = sectionHeader.SectionHeaderData;
                    }

                    ++i;
                }
            }

            // Each rebuild assigns a new list instead of changing the old one, so the property
            // value itself changes and bindings see it.
            SectionsByIndex = list;
        }

        /// <summary>
        /// Called for both TileHeight and VerticalTileMargin. Example: TileHeight 100, margin 10,
        /// MinRowCount 2 and MaxRowCount 5 give MinHeight 220 and MaxHeight 550.
        /// </summary>
        private static void TileHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tileView = (TileView) d;
            tileView.MinHeight = (tileView.TileHeight + tileView.VerticalTileMargin) * tileView.MinRowCount;
            tileView.MaxHeight = (tileView.TileHeight + tileView.VerticalTileMargin) * tileView.MaxRowCount;
        }

        private static void MinRowCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tileView = (TileView) d;
            // Reads the count from the event args, which hold the value just set. Only MinHeight
            // depends on it.
            tileView.MinHeight = (double) e.NewValue * (tileView.TileHeight + tileView.VerticalTileMargin);
        }

        private static void MaxRowCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tileView = (TileView) d;
            tileView.MaxHeight = (double) e.NewValue * (tileView.TileHeight + tileView.VerticalTileMargin);
        }

        /// <summary>
        /// Wrapper that always selects the item; the bool result is discarded.
        /// </summary>
        public void ScrollIntoView(object item)
        {
            // The task is not awaited, so selection and scrolling happen later, after a layout
            // pass. Callers holding a TileView reference reach this method rather than
            // ListBox.ScrollIntoView.
            _ = this.ScrollIntoViewWhenReady(item);
        }

        public override async Task<bool> ScrollIntoViewWhenReady<T>(T item, bool select = true)
        {
            var completionSource = new TaskCompletionSource<bool>();
            // A null item completes at once with false, before any handler is attached.
            if (item == null)
            {
                return false;
            }

            // This function waits until the container is generated if the item wasn't previously
            // generated. If the item is already generated we don't have to wait as we know we are
            // going to receive a LayoutUpdated event after the fact.
            var itemsPanel = VisualTreeEx.FirstVisualChildOfType<VirtualizingTilePanel>(this);
            // Shared by every run of the local handler below, so the item-not-found case gets
            // exactly one retry.
            bool hasRetried = false;

            async void PanelLayoutUpdated(object sender, EventArgs e)
            {
                // We need to check at the time we received the event is actually the item was generated to
                // avoid false scrolling.
                if (itemsPanel == null)
                {
                    itemsPanel = VisualTreeEx.FirstVisualChildOfType<VirtualizingTilePanel>(this);
                }

                // Until the control has a size and the panel's generator reports
                // ContainersGenerated, the handler stays subscribed and waits for the next layout
                // pass.
                if (ActualWidth == 0 ||
                    ActualHeight == 0 ||
                    itemsPanel?.ItemContainerGenerator as ItemContainerGenerator == null ||
                    (itemsPanel.ItemContainerGenerator as ItemContainerGenerator)?.Status !=
                    System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                {
                    return;
                }

                // Unsubscribed before any retry or await, so later layout passes do not run the
                // scroll a second time.
                LayoutUpdated -= PanelLayoutUpdated;

                if (!Items.Contains(item))
                {
                    if (!hasRetried)
                    {
                        hasRetried = true;
                        // The retry calls the handler directly at Background priority, not through
                        // LayoutUpdated, which it has already left. A second miss completes the
                        // task with false.
                        Dispatcher.Invoke(() => PanelLayoutUpdated(null, null), DispatcherPriority.Background);
                    }
                    else
                    {
                        completionSource.TrySetResult(false);
                    }

                    return;
                }

                if (select)
                {
                    SelectedItems.Clear();
                    SelectedItems.Add(item);
                }

                // The panel's own scroll result becomes the result of the outer task.
                bool result = await itemsPanel.ScrollTo(item);
                completionSource.TrySetResult(result);
            }

            LayoutUpdated += PanelLayoutUpdated;

            // This task completes only from inside the handler, so the method waits for at least
            // one LayoutUpdated event.
            var success = await completionSource.Task;

            return success;
        }
    }
}
