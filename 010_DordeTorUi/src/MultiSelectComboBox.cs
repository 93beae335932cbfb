/*
 * Wraps each object of a bound source collection in a MultiSelectComboBoxItem and keeps those
 * wrappers' selection flags in step with a bound SelectedItems list, whose items also appear as
 * tokens in a TokenizingTextBox template part. Changes flow three ways: source-collection events
 * add, insert or remove wrappers; SelectedItems events call Select and Deselect; and row clicks,
 * token removal and OnSelectionChanged write back into SelectedItems. Select and Deselect raise
 * SelectedItemsChanged only when a flag actually flips. OnApplyTemplate must run before the token,
 * click and popup handlers work, and Dispose unhooks the collection handlers and stops later
 * source rebuilds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ReactiveUI;
using DordeTor.Utils;
using static DordeTor.Utils.Extensions.DictionaryExtensions;
using static DordeTor.Utils.Extensions.EnumerableExtensions;
using static DordeTor.Utils.Extensions.SchedulerExtensions;
using static DordeTor.Utils.Extensions.WhenActivatedExtensions;
using static DordeTor.Ui.Utils.UiExtensions;

namespace DordeTor.Ui
{
    public class MultiSelectComboBox : ComboBox, IDisposable
    {
        /// <summary>
        /// Setting a new source runs OnBindableItemsSourcePropertyChanged, which rebuilds Items
        /// from it and updates the empty-list display; Items itself holds wrappers, never the raw
        /// source objects.
        /// </summary>
        public static readonly DependencyProperty BindableItemsSourceProperty =
            DependencyProperty.Register(
                "BindableItemsSource", typeof(IEnumerable), typeof(MultiSelectComboBox),
                new PropertyMetadata(null, OnBindableItemsSourcePropertyChanged));

        /// <summary>
        /// Neither this nor TokenTemplate is read anywhere in this class; both are only stored.
        /// </summary>
        public static readonly DependencyProperty TokenMatcherProperty =
            DependencyProperty.Register("TokenMatcher", typeof(TokenizingTextBox.TokenMatcherHandler),
                typeof(MultiSelectComboBox));

        public static readonly DependencyProperty TokenTemplateProperty =
            DependencyProperty.Register(
                "TokenTemplate", typeof(DataTemplate), typeof(MultiSelectComboBox), new PropertyMetadata(null));

        /// <summary>
        /// DeselectItem and OnSelectionChanged call Contains, Add and Remove on this list, so a
        /// list must be bound before the user selects anything. Binding a different list runs
        /// SelectedItemsReset to resync every wrapper's flag.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
            "SelectedItems", typeof(IList), typeof(MultiSelectComboBox), new PropertyMetadata(null,
                OnSelectedItemsPropertyChanged));

        /// <summary>
        /// Defaults to true; while false, clicks on the text box or icon do not open the drop-down,
        /// and switching it to false closes an open one.
        /// </summary>
        public static readonly DependencyProperty CanAddItemsProperty = DependencyProperty.Register(
            "CanAddItems", typeof(bool), typeof(MultiSelectComboBox),
            new PropertyMetadata(true, OnCanAddItemsChanged));

        static MultiSelectComboBox()
        {
            // Points the default style key at this type so the control takes its look from a style
            // keyed to MultiSelectComboBox instead of the base class's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiSelectComboBox),
                new FrameworkPropertyMetadata(typeof(MultiSelectComboBox)));
        }

        /// <summary>
        /// Raised by Select and Deselect only when a wrapper's flag actually flips, with the
        /// affected item in exactly one of the two args properties.
        /// </summary>
        public EventHandler<MultiSelectComboBoxSelectedItemsChangedEventArgs> SelectedItemsChanged;

        /// <summary>
        /// Set once by Dispose; afterwards SourceCollectionReset no longer rebuilds Items.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Handlers come off the previous template parts before new ones are fetched, so reapplying
        /// a template leaves no duplicate subscriptions on them. The template must supply
        /// PART_EditableTextBox and PART_Icon, because a missing part casts to null and the += that
        /// follows throws; the no-items parts may be absent since UpdateNoItemVisibility checks
        /// them for null.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (tokenizingTextBox != null)
            {
                tokenizingTextBox.TokenRemoved -= OnTokenRemoved;
                tokenizingTextBox.MouseLeftButtonUp -= OnTextBoxMouseUp;
            }

            tokenizingTextBox = (TokenizingTextBox) GetTemplateChild("PART_EditableTextBox");
            tokenizingTextBox.TokenRemoved += OnTokenRemoved;
            tokenizingTextBox.MouseLeftButtonUp += OnTextBoxMouseUp;
            if (iconGrid != null)
            {
                iconGrid.MouseLeftButtonUp -= OnTextBoxMouseUp;
            }

            iconGrid = (Grid) GetTemplateChild("PART_Icon");
            iconGrid.MouseLeftButtonUp += OnTextBoxMouseUp;

            MouseClickOnItemEvent += OnItemMouseClickEvent;
            noItemsTextBlock = (TextBlock) GetTemplateChild("PART_NoItemsTextBlock");
            dropDownScrollViewer = (ScrollViewer) GetTemplateChild("dropDownScrollViewer");
            dropDownBorder = (Border) GetTemplateChild("dropDownBorder");
            // Runs here because the no-items parts exist only once the template is applied; a
            // source change before that found them null and returned early.
            UpdateNoItemVisibility(BindableItemsSource);
            popup = (Popup) GetTemplateChild("PART_Popup");
            tokenizingTextBox.SizeChanged += TokenizingTextBoxOnSizeChanged;

            // The size handler is removed through disposables when the control is disposed.
            disposables.Add(() =>
            {
                tokenizingTextBox.SizeChanged -= TokenizingTextBoxOnSizeChanged;
            });
        }

        private void TokenizingTextBoxOnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Force refresh of location of Popup if it's already open
            var horizontalOffset = popup.HorizontalOffset;
            // Assigning the same value is not a change, so the offset moves by one and back to
            // make the popup place itself again.
            popup.HorizontalOffset = horizontalOffset + 1;
            popup.HorizontalOffset = horizontalOffset;  
        }

        /// <summary>
        /// Handles a click on a drop-down row container. When the container's IsSelected is false
        /// after the click, its content is removed everywhere through DeselectItem; a container
        /// that is still selected leaves everything as it is.
        /// </summary>
        private void OnItemMouseClickEvent(object sender, MouseButtonEventArgs args)
        {
            var dependencyObject = sender as HighlightableListBoxItem;
            if (dependencyObject != null)
            {
                var item = dependencyObject.Content as MultiSelectComboBoxItem;
                if (item != null)
                {
                    if (dependencyObject.IsSelected) { return; }
                    DeselectItem(item.Content);
                }
            }
        }

        private void OnTokenRemoved(object sender, EventArgs eventArgs)
        {
            // The token box passes the removed token's item as sender, which DeselectItem then
            // treats as the content to drop. Focus returns to the search box so typing can
            // continue while the list is open.
            DeselectItem(sender);
            if (IsDropDownOpen && IsCustomTextSearchEnabled)
            {
                CustomSearchTextBox.Focus();
            }
        }

        /// <summary>
        /// On mouse up on the TokenizingTextBox (or its pieces), toggle the dropdown
        /// </summary>
        private void OnTextBoxMouseUp(object o, MouseButtonEventArgs mouseButtonEventArgs)
        {
            if(CanAddItems) { IsDropDownOpen = !IsDropDownOpen; }
        }

        /// <summary>
        /// Clears one content object from the three places that track it: the bound SelectedItems,
        /// the token box's own list, and the drop-down wrapper together with its row container. The
        /// wrapper is matched by reference on Content and only among wrappers already flagged, so
        /// an unselected item leaves the drop-down unchanged.
        /// </summary>
        private void DeselectItem(object item)
        {
            if (SelectedItems.Contains(item))
            {
                SelectedItems.Remove(item);
            }

            if (tokenizingTextBox.SelectedItems.Contains(item))
            {
                tokenizingTextBox.SelectedItems.Remove(item);
            }

            var multiSelectComboBoxItem = Items.Cast<MultiSelectComboBoxItem>()
                .Where(x => x.IsMultiSelectItemSelected).SingleOrDefault(x => x.Content == item);
            if (multiSelectComboBoxItem != null)
            {
                var dependencyObject = ItemContainerGenerator.ContainerFromItem(multiSelectComboBoxItem) as HighlightableListBoxItem;
                if (dependencyObject != null) { dependencyObject.IsSelected = false; }
                multiSelectComboBoxItem.IsMultiSelectItemSelected = false;
            }

            this.FullFocus();
        }

        /// <summary>
        /// While the list is closed and the control has keyboard focus, arrow keys are marked
        /// handled and never reach the base control; once the list is open they pass through.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (!IsDropDownOpen && HasEffectiveKeyboardFocus)
            {
                if (e.Key == Key.Down || e.Key == Key.Up || e.Key == Key.Left || e.Key == Key.Right)
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Same rule for the mouse wheel: a closed, focused control swallows wheel turns.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (!IsDropDownOpen && HasEffectiveKeyboardFocus)
            {
                e.Handled = true;
                return;
            }
            base.OnPreviewMouseWheel(e);
        }

        /// <summary>
        /// The mouse capture taken here is released in DropDownOnClose. With search enabled, the
        /// search box takes focus and the first row is highlighted.
        /// </summary>
        protected override void DropDownOnOpen(object sender, EventArgs e)
        {
            CaptureMouse();

            if (IsCustomTextSearchEnabled)
            {
                CustomSearchTextBox.Focus();
                SetHighlightedIndex(0, false);
            }
        }

        /// <summary>
        /// Releases the capture taken in DropDownOnOpen and empties the search box so the next
        /// opening starts with no search text.
        /// </summary>
        protected override void DropDownOnClose(object sender, EventArgs e)
        {
            ReleaseMouseCapture();

            CustomSearchTextBox.Clear();

            if (IsCustomTextSearchEnabled)
            {
                CustomSearchTextBox?.Clear();
            }
        }

        /// <summary>
        /// Rebuilds Items from the new source, handing over the old source so its change handler
        /// can be detached, then updates the empty-list display. A null new value leaves Items
        /// empty.
        /// </summary>
        private static void OnBindableItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var multiSelectComboBox = (MultiSelectComboBox) d;
            var newValue = (IEnumerable) e.NewValue;
            var oldValue = (IEnumerable) e.OldValue;

            multiSelectComboBox.SourceCollectionReset(oldValue, newValue);
            multiSelectComboBox.UpdateNoItemVisibility(newValue);
        }

        /// <summary>
        /// Applies incremental source changes to Items on the main thread, matching wrappers by
        /// Equals on Content. A Replace or Move carries both OldItems and NewItems, so it becomes a
        /// remove followed by an insert.
        /// </summary>
        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                // do not call SourceCollectionReset in handler as these events can also be fired internally
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    SourceCollectionReset(BindableItemsSource, BindableItemsSource);
                }

                if (e.OldItems != null && e.OldItems.Count > 0)
                {
                    Remove(e.OldItems.Cast<object>().ToArray());
                }

                if (e.NewItems != null && e.NewItems.Count > 0)
                {
                    // New items go to their source index when it lies inside Items and are
                    // appended otherwise. Example: with 3 wrappers, NewStartingIndex 1 inserts at
                    // position 1, while NewStartingIndex 3 appends.
                    if (e.NewStartingIndex < Items.Count)
                    {
                        Insert(e.NewStartingIndex, e.NewItems.Cast<object>().ToArray());
                    }
                    else
                    {
                        Add(e.NewItems.Cast<object>().ToArray());
                    }
                }

                UpdateNoItemVisibility(BindableItemsSource);
            });
        }

        /// <summary>
        /// Without a NoItemsText, the scroll viewer stays visible and the border's MinHeight is 95
        /// while the source is empty and 0 otherwise; with a text, an empty source swaps the scroll
        /// viewer for the text block. Any() stops after the first element, so a large source is not
        /// fully enumerated.
        /// </summary>
        private void UpdateNoItemVisibility(IEnumerable sourceCollection)
        {
            if (noItemsTextBlock == null || dropDownScrollViewer == null || dropDownBorder == null)
            {
                //We are not initialized yet.
                return;
            }

            bool sourceCollectionIsEmpty = sourceCollection == null || !sourceCollection.Cast<object>().Any();

            if (string.IsNullOrEmpty(NoItemsText))
            {
                noItemsTextBlock.Visibility = Visibility.Collapsed;
                dropDownScrollViewer.Visibility = Visibility.Visible;
                dropDownBorder.MinHeight = sourceCollectionIsEmpty ? 95 : 0;
            }
            else
            {
                noItemsTextBlock.Visibility = sourceCollectionIsEmpty ? Visibility.Visible : Visibility.Collapsed;
                dropDownScrollViewer.Visibility = sourceCollectionIsEmpty ? Visibility.Collapsed : Visibility.Visible;
                dropDownBorder.MinHeight = 0;
            }
        }

        /// <summary>
        /// Tears down all event handlers, then rebuilds Items from the passed in collection. The handlers are
        /// recreated at the end of the method. This is intended to be called when a the bound enumerable may
        /// have been completely replaced.
        /// </summary>
        private void SourceCollectionReset(IEnumerable removeHandlerCollection, IEnumerable sourceCollection)
        {
            if (!isDisposed)
            {
                removeHandlerCollection
                    .CollectionChangedEventDisabler(sourceCollection, Source_CollectionChanged, () =>
                    {
                        // Wrappers are snapshotted before Items is cleared so that source objects
                        // still present keep their existing wrapper, and with it their selection
                        // flag.
                        var existingItems = Items.Cast<MultiSelectComboBoxItem>().ToArray();

                        Items.Clear();
                        if (sourceCollection != null)
                        {
                            // ToDictionary throws when two old wrappers share an equal Content or
                            // one holds a null Content, so the previous source must have held
                            // distinct, non-null objects.
                            var existingItemsDictionary =
                                existingItems.ToDictionary(x => x.Content);

                            // Example: old wrappers for A (selected) and B, new source B, C: B's
                            // wrapper is reused, C gets a fresh unselected wrapper, and A's
                            // wrapper is dropped without a Deselected event.
                            foreach (var sourceItem in sourceCollection.Cast<object>().ToArray())
                            {
                                var comboBoxItem = existingItemsDictionary.Get(sourceItem);
                                if (comboBoxItem != null)
                                {
                                    Items.Add(comboBoxItem);
                                }
                                else
                                {
                                    Add(sourceItem);
                                }
                            }
                        }
                    });
            }
            
            // After each call, when search is enabled, the highlight goes back to the first row;
            // this also runs once disposed.
            if(IsCustomTextSearchEnabled) { SetHighlightedIndex(0, true); }
        }

        /// <summary>
        /// Called when a different list object is bound; SelectedItemsReset moves the change
        /// handler from the old list to the new one and applies the new list in full.
        /// </summary>
        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var multiSelectComboBox = (MultiSelectComboBox) d;
            var newValue = (IList) e.NewValue;
            var oldValue = (IList) e.OldValue;

            multiSelectComboBox.SelectedItemsReset(oldValue, newValue);
        }

        private void SelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                // Moves are ignored because reordering the list does not change which items are
                // selected. A Replace carries both OldItems and NewItems, so it deselects the old
                // items and selects the new.
                if (e.Action == NotifyCollectionChangedAction.Move)
                {
                    return;
                }

                // do not call SelectedItemsReset in handler as this event can also be fired internally
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    SelectedItemsReset(SelectedItems, SelectedItems);
                }

                if (e.OldItems != null && e.OldItems.Count > 0)
                {
                    Deselect(e.OldItems.Cast<object>().ToArray());
                }

                if (e.NewItems != null && e.NewItems.Count > 0)
                {
                    Select(e.NewItems.Cast<object>().ToArray());
                }
            });
        }

        /// <summary>
        /// Removes SelectedItemsCollectionChanged event handler. The handler is re-added at the end of
        /// the method. This is intended to be called when a new collection is bound
        /// to the SelectedItems property.
        /// </summary>
        private void SelectedItemsReset(IList removeHandlerList, IList selectedItemsList)
        {
            // Example: flags set on A and B, new list B, C: A is deselected and reported, B keeps
            // its flag with no event because Select skips flagged wrappers, and C is selected and
            // reported.
            removeHandlerList.CollectionChangedEventDisabler(selectedItemsList, SelectedItemsCollectionChanged, () =>
            {
                var deselectedItems = Items
                    .Cast<MultiSelectComboBoxItem>()
                    .Where(item => item.IsMultiSelectItemSelected && !selectedItemsList.Contains(item.Content))
                    .ToArray();

                foreach (var item in deselectedItems)
                {
                    Deselect(item);
                }

                if (selectedItemsList.Count > 0)
                {
                    Select(selectedItemsList.Cast<object>().ToArray());
                }
            });
        }

        /// <summary>
        /// Inserting in reverse at one fixed index keeps the given order. Example: inserting [a, b]
        /// at 1 puts b at 1, then a at 1, leaving a, b at positions 1 and 2. New wrappers start
        /// unselected even when their content is in SelectedItems.
        /// </summary>
        private void Insert(int index, object[] items)
        {
            foreach (var item in items.Reverse())
            {
                Items.Insert(index, new MultiSelectComboBoxItem() { Content = item, IsMultiSelectItemSelected = false });
            }
        }

        private void Add(params object[] items)
        {
            foreach (var item in items)
            {
                Items.Add(new MultiSelectComboBoxItem() { Content = item, IsMultiSelectItemSelected = false });
            }
        }

        /// <summary>
        /// Accepts either wrappers or raw content; content is looked up by Equals among Items, and
        /// content with no wrapper is skipped silently. Two wrappers with equal Content make
        /// SingleOrDefault throw, which is rethrown listing the match count and every content; if a
        /// recount finds no match, the original exception is rethrown unchanged.
        /// </summary>
        private void Select(params object[] items)
        {
            foreach (var item in items)
            {
                var multiSelectItem = item as MultiSelectComboBoxItem;
                if (multiSelectItem == null)
                {
                    try
                    {
                        multiSelectItem = Items.Cast<MultiSelectComboBoxItem>()
                            .SingleOrDefault(x => Equals(x.Content, item));
                    }
                    catch (InvalidOperationException e)
                    {
                        var matchingItems = Items.Cast<MultiSelectComboBoxItem>()
                            .Where(x => Equals(x.Content, item)).ToArray();

                        if (matchingItems.Length == 0)
                        {
                            //unrelated exception, rethrow
                            throw;
                        }

                        throw new InvalidOperationException(
                            $"Multiple matches of {matchingItems.Length} {item} found in {Name}: {string.Join(',', Items.Cast<MultiSelectComboBoxItem>().Select(x=>x.Content))}",
                            e);
                    }
                }

                if (multiSelectItem != null && !multiSelectItem.IsMultiSelectItemSelected)
                {
                    multiSelectItem.IsMultiSelectItemSelected = true;
                    SelectedItemsChanged?.Invoke(this, MultiSelectComboBoxSelectedItemsChangedEventArgs.Selected(item));
                }
            }
        }

        /// <summary>
        /// Mirrors Select without its duplicate handling, so two wrappers with equal Content make
        /// SingleOrDefault throw directly.
        /// </summary>
        private void Deselect(params object[] items)
        {
            foreach (var item in items)
            {
                var multiSelectItem = item as MultiSelectComboBoxItem;
                if (multiSelectItem == null)
                {
                    multiSelectItem = Items.Cast<MultiSelectComboBoxItem>()
                        .SingleOrDefault(x => Equals(x.Content, item));
                }

                if (multiSelectItem != null && multiSelectItem.IsMultiSelectItemSelected)
                {
                    multiSelectItem.IsMultiSelectItemSelected = false;
                    SelectedItemsChanged?.Invoke(this, MultiSelectComboBoxSelectedItemsChangedEventArgs.Deselected(item));
                }
            }
        }

        /// <summary>
        /// Drops the wrapper whose Content equals each item and ignores items without one.
        /// SelectedItems is left untouched and no Deselected event is raised, even for a selected
        /// wrapper.
        /// </summary>
        private void Remove(params object[] items)
        {
            foreach (var item in items)
            {
                var multiSelectItem = Items.Cast<MultiSelectComboBoxItem>().SingleOrDefault(x => Equals(x.Content, item));
                if (multiSelectItem != null)
                {
                    Items.Remove(multiSelectItem);
                }
            }
        }

        private static void OnCanAddItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var multiSelectComboBox = (MultiSelectComboBox) d;
            var value = (bool) e.NewValue;

            if (!value) { multiSelectComboBox.IsDropDownOpen = false; }
        }

        /// <summary>
        /// Each newly selected row toggles its wrapper's flag and the bound list follows. The flag
        /// flips before SelectedItems changes, so when the change comes back through
        /// SelectedItemsCollectionChanged, Select or Deselect find it already matching and do
        /// nothing. Content that is an IActionItem only runs its action and returns, leaving any
        /// remaining added items and the search-box focus untouched.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            //do not allow base clase to change things on its own, set selection directly.
            foreach (MultiSelectComboBoxItem item in e.AddedItems)
            {
                var actionItem = item.Content as IActionItem;
                if (actionItem != null)
                {
                    actionItem.Action?.Invoke();
                    return;
                }

                item.IsMultiSelectItemSelected = !item.IsMultiSelectItemSelected;
                if (item.IsMultiSelectItemSelected)
                {
                    SelectedItems.Add(item.Content);
                }
                else
                {
                    SelectedItems.Remove(item.Content);
                }
            }

            if (IsCustomTextSearchEnabled)
            {
                CustomSearchTextBox.Focus();
            }
        }

        /// <summary>
        /// Enter toggles the list and Escape closes it; both keys are consumed, and every other key
        /// goes to the base handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                IsDropDownOpen = !IsDropDownOpen;
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                IsDropDownOpen = false;
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Holds cleanup run by Dispose; OnApplyTemplate adds the size-handler removal to it.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();

        /// <summary>
        /// Repeated calls do nothing. Only the collections bound at this moment are unhooked; the
        /// token box and everything in disposables are disposed as well.
        /// </summary>
        public void Dispose()
        {
            if (!isDisposed)
            {
                isDisposed = true;
                if (SelectedItems is INotifyCollectionChanged selectedCollection)
                {
                    selectedCollection.CollectionChanged -= SelectedItemsCollectionChanged;
                }

                if (BindableItemsSource is INotifyCollectionChanged bindableCollection)
                {
                    bindableCollection.CollectionChanged -= Source_CollectionChanged;
                }

                tokenizingTextBox?.Dispose();
                disposables.Dispose();
            }
        }

        public IEnumerable BindableItemsSource
        {
            get => (IEnumerable) GetValue(BindableItemsSourceProperty);
            set => SetValue(BindableItemsSourceProperty, value);
        }

        public TokenizingTextBox.TokenMatcherHandler TokenMatcher
        {
            get => (TokenizingTextBox.TokenMatcherHandler) GetValue(TokenMatcherProperty);
            set => SetValue(TokenMatcherProperty, value);
        }

        public DataTemplate TokenTemplate
        {
            get => (DataTemplate) GetValue(TokenTemplateProperty);
            set => SetValue(TokenTemplateProperty, value);
        }

        public IList SelectedItems
        {
            get => (IList) GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        public bool CanAddItems
        {
            get => (bool) GetValue(CanAddItemsProperty);
            set => SetValue(CanAddItemsProperty, value);
        }

        /// <summary>
        /// Template parts fetched in OnApplyTemplate; each stays null until a template is applied.
        /// </summary>
        private TokenizingTextBox tokenizingTextBox;
        private Grid iconGrid;
        private TextBlock noItemsTextBlock;
        private Border dropDownBorder;
        private ScrollViewer dropDownScrollViewer;
        /// <summary>
        /// Read by TokenizingTextBoxOnSizeChanged to nudge its horizontal offset.
        /// </summary>
        private Popup popup;
    }

    /// <summary>
    /// Carries one change: through the factories, Selected fills only SelectedItem and Deselected
    /// fills only DeselectedItem, so the null property tells which kind of change it was.
    /// </summary>
    public class MultiSelectComboBoxSelectedItemsChangedEventArgs: EventArgs
    {
        public object SelectedItem { get; }
        public object DeselectedItem { get; }

        public MultiSelectComboBoxSelectedItemsChangedEventArgs(object selected, object deselected)
        {
            SelectedItem = selected;
            DeselectedItem = deselected;
        }

        public static MultiSelectComboBoxSelectedItemsChangedEventArgs Deselected(object removed)
        {
            return new MultiSelectComboBoxSelectedItemsChangedEventArgs(null, removed);
        }

        public static MultiSelectComboBoxSelectedItemsChangedEventArgs Selected(object added)
        {
            return new MultiSelectComboBoxSelectedItemsChangedEventArgs(added, null);
        }
    }
}
