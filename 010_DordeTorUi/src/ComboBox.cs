/*
 * Extends the WPF combo box with keyboard-driven highlighting, typed filtering and autocomplete
 * for the editable mode, an optional separate search box, and a BindableSelectedItem property kept
 * in step with SelectedItem. OnApplyTemplate looks up the template parts and wires their events.
 * From then on, typing in the edit box flows through OnTextChanged, which filters the default
 * collection view and opens or closes the popup. Arrow keys and the mouse move HighlightedIndex,
 * and each highlighted container feeds AutocompleteText. Selection changes push non-null items
 * into BindableSelectedItem, and a guard flag stops the text change caused by a selection from
 * being treated as typing. Losing focus, Enter, Escape and Tab reconcile the edit text with the
 * selection and raise NewItemEvent when Text changed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using DordeTor.Ui.Utils;
using DordeTor.Utils;

namespace DordeTor.Ui
{
    /// <summary>
    /// Items are shown in HighlightableListBoxItem containers, which the keyboard and highlight
    /// code cast to. HighlightedIndex tracks the keyboard or pointer position separately from
    /// SelectedIndex, and only Enter, Tab or a click turns it into a selection.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox, IHighlightableListBox, IRequiredControl
    {
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register(
            "Theme",
            typeof(ControlTheme),
            typeof(ComboBox),
            new FrameworkPropertyMetadata(ControlTheme.Light, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register(
            "PlaceholderText",
            typeof(string),
            typeof(ComboBox),
            new PropertyMetadata(null));
        
        /// <summary>
        /// Text drawn in the autocomplete overlay of the edit box; its change callback hides the
        /// edit box placeholder while the text is non-empty.
        /// </summary>
        public static readonly DependencyProperty AutocompleteTextProperty = DependencyProperty.Register(
            "AutocompleteText",
            typeof(string),
            typeof(ComboBox),
            new PropertyMetadata(null, AutocompleteTextChanged));

        public static readonly DependencyProperty BindDropDownWidthToComboBoxProperty = DependencyProperty.Register(
            "BindDropDownWidthToComboBox",
            typeof(bool),
            typeof(ComboBox),
            new PropertyMetadata(true));

        /// <summary>
        /// Number of rows the popup may show; a positive value sets MaxDropDownHeight, while 0 or
        /// less leaves it untouched.
        /// </summary>
        public static readonly DependencyProperty MaxDropDownCountProperty = DependencyProperty.Register(
            "MaxDropDownCount",
            typeof(int),
            typeof(ComboBox),
            new PropertyMetadata(0, MaxDropDownCountChanged));

        public static readonly DependencyProperty NoItemsTextProperty =
            DependencyProperty.Register(
                "NoItemsText",
                typeof(string),
                typeof(ComboBox),
                new PropertyMetadata(""));

        public static readonly DependencyProperty TextBoxContentProperty =
            DependencyProperty.Register(
                "TextBoxContent",
                typeof(ContentControl),
                typeof(ComboBox),
                new PropertyMetadata(null));

        /// <summary>
        /// Index of the container drawn as highlighted; its callback clears the old container and
        /// highlights the new one. It defaults to 0, and an old value of -1 means there is no
        /// container to clear.
        /// </summary>
        public static readonly DependencyProperty HighlightedIndexProperty = DependencyProperty.Register(
            "HighlightedIndex",
            typeof(int),
            typeof(ComboBox),
            new FrameworkPropertyMetadata(0, HighlightedIndexChanged));

        public static readonly DependencyProperty EnableContainsSearchProperty =
            DependencyProperty.Register("EnableContainsSearch", typeof(bool), typeof(ComboBox),
                new PropertyMetadata(false));

        /// <summary>
        /// Selection value meant for binding: set from outside, it selects the matching item, and
        /// selection changes write non-null items back into it.
        /// </summary>
        public static readonly DependencyProperty BindableSelectedItemProperty =
            DependencyProperty.Register("BindableSelectedItem", typeof(object), typeof(ComboBox),
                new PropertyMetadata(null, BindableSelectedItemChanged));

        public static readonly DependencyProperty IsRequiredProperty =
            DependencyProperty.Register("IsRequired",
                typeof(bool),
                typeof(ComboBox),
                new UIPropertyMetadata(false));

        public static readonly DependencyProperty IsValidProperty =
            DependencyProperty.Register("IsValid",
                typeof(bool),
                typeof(ComboBox),
                new UIPropertyMetadata(false));
        
        public static readonly DependencyProperty IsClearableProperty =
            DependencyProperty.Register("IsClearable",
                typeof(bool),
                typeof(ComboBox),
                new UIPropertyMetadata(false));

        /// <summary>
        /// Turning this on also turns off the built-in TextSearch through its change callback.
        /// </summary>
        public static readonly DependencyProperty IsCustomTextSearchEnabledProperty =
            DependencyProperty.Register(
                "IsCustomTextSearchEnabled",
                typeof(bool),
                typeof(ComboBox),
                new PropertyMetadata(false, IsCustomTextSearchEnabledChanged));

        public static readonly DependencyProperty CustomSearchPlaceholderTextProperty =
            DependencyProperty.Register(
                "CustomSearchPlaceholderText",
                typeof(string),
                typeof(ComboBox),
                new PropertyMetadata(null));

        public static readonly DependencyProperty CustomSearchMaxLengthProperty =
            DependencyProperty.Register(
                "CustomSearchMaxLength",
                typeof(int),
                typeof(ComboBox),
                new PropertyMetadata(0));

        public static readonly DependencyProperty CustomSearchTextProperty =
            DependencyProperty.Register(
                "CustomSearchText",
                typeof(string),
                typeof(ComboBox),
                new PropertyMetadata(null));

        /// <summary>
        /// When true, typing in the custom search box filters the items by a contains match on
        /// their ToString text.
        /// </summary>
        public static readonly DependencyProperty IsCustomSearchTextContainsSearchProperty =
            DependencyProperty.Register("IsCustomSearchTextContainsSearch", typeof(bool), typeof(ComboBox),
                new PropertyMetadata(false));

        /// <summary>
        /// The template's PART_CustomSearchTextBox, or null when the template has none; it is
        /// replaced on every OnApplyTemplate.
        /// </summary>
        public TextBox CustomSearchTextBox { get; set; }

        /// <summary>
        /// Raised at the end of each template lookup of the custom search box, even when the box
        /// was not found, so listeners should check CustomSearchTextBox for null.
        /// </summary>
        public EventHandler<EventArgs> CustomSearchTextBoxLoaded;

        static ComboBox()
        {
            // Points the default style key at this type, so the theme's style for it is used
            // instead of the base combo box style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ComboBox),
                new FrameworkPropertyMetadata(typeof(ComboBox)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A template can be applied more than once, so handlers on the previous popup are
            // removed before the new part replaces the field, leaving one subscription per event.
            if (dropDown != null)
            {
                dropDown.Opened -= this.DropDownOnOpen;
                dropDown.Closed -= this.DropDownOnClose;
            }

            scrollViewer = (ScrollViewer)GetTemplateChild("dropDownScrollViewer");
            // The template must contain a Popup named PART_Popup; its Opened and Closed events
            // drive mouse capture on open and cleanup on close.
            dropDown = (Popup)GetTemplateChild("PART_Popup");
            dropDown.Opened += this.DropDownOnOpen;
            dropDown.Closed += this.DropDownOnClose;

            // The edit box and autocomplete wiring runs only when the runtime type's name is
            // exactly ComboBox and the control is editable. Other types and non-editable boxes
            // leave editTextBox and autoComplete as they were.
            if (GetType().Name == "ComboBox" && IsEditable)
            {
                autoComplete = (TextBlock) GetTemplateChild("PART_Autocomplete");
                if (TextBoxContent != null)
                {
                    // Moves the autocomplete text over by the width of the text box button so the two don't overlap.
                    var padding = autoComplete.Padding;
                    // Example: with a resource value of 32 and an existing right padding of 4, the
                    // overlay's right padding becomes 36. The 32 here is the fallback passed to
                    // the lookup.
                    padding.Right += ResourceHelper.FindResource<double>("TextBoxButtonUnit", 32d);
                    autoComplete.Padding = padding;
                }
                if (editTextBox != null)
                {
                    editTextBox.Loaded -= this.OnEditTextBoxLoaded;
                    editTextBox.Unloaded -= this.OnEditTextBoxUnloaded;
                    editTextBox.TextChanged -= this.OnTextChanged;
                    editTextBox.KeyUp -= this.EditTextBoxOnKeyUp;
                    editTextBox.ActionButtonClicked -= this.ActionButtonOnClicked;
                }
                // The TextBox type used here exposes ActionButtonClicked, ScrollViewer,
                // ClearButton and TextBoxBorder, which the handlers below rely on.
                editTextBox = (TextBox) GetTemplateChild("PART_EditableTextBox");
                editTextBox.Loaded += this.OnEditTextBoxLoaded;
                editTextBox.Unloaded += this.OnEditTextBoxUnloaded;
                editTextBox.TextChanged += this.OnTextChanged;
                editTextBox.KeyUp += this.EditTextBoxOnKeyUp;
                editTextBox.ActionButtonClicked += this.ActionButtonOnClicked;
            }

            this.LostFocus += this.OnLostFocus;

            toggleButton = (Button) GetTemplateChild("toggleButton");

            if (toggleButton != null)
            {
                toggleButton.Click += this.ToggleButtonOnClick;
            }

            if (clearButton != null)
            {
                clearButton.Click -= this.ClearButtonOnClick;
            }

            clearButton = (Button) GetTemplateChild("clearButton");

            if (clearButton != null)
            {
                clearButton.Click += this.ClearButtonOnClick;
            }

            // Handlers tied to the old custom search box are detached before the new lookup,
            // including Loaded and Unloaded. Those two are added again below only if the new
            // template has the box.
            if (CustomSearchTextBox != null)
            {
                this.Loaded -= this.ComboBox_Loaded;
                this.Unloaded -= this.ComboBox_Unloaded;
                CustomSearchTextBox.TextChanged -= CustomSearchTextBox_TextChanged;
            }
            CustomSearchTextBox = (TextBox)GetTemplateChild("PART_CustomSearchTextBox");
            this.CustomSearchTextBoxLoaded?.Invoke(this, EventArgs.Empty);
            if (CustomSearchTextBox != null)
            {
                CustomSearchTextBox.TextChanged += CustomSearchTextBox_TextChanged;
                this.Loaded += this.ComboBox_Loaded;
                this.Unloaded += this.ComboBox_Unloaded;
            }
        }

        /// <summary>
        /// Copies the search box text into CustomSearchText on every change; filtering is applied
        /// only when IsCustomSearchTextContainsSearch is set. The filter reads CustomSearchText
        /// when it runs and matches item.ToString() with a culture-aware, case-insensitive contains
        /// test. It always keeps the current SelectedItem, so the selection never drops out of the
        /// view. Example: with items Red, Green and Blue, typing "re" keeps Red and Green.
        /// </summary>
        private void CustomSearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            CustomSearchText = CustomSearchTextBox.Text;
            if (IsCustomSearchTextContainsSearch)
            {
                var view = (CollectionView)CollectionViewSource.GetDefaultView(ItemsSource);
                if (view != null)
                    view.Filter = (object item) =>
                    {
                        return item.ToString()
                            .Contains(CustomSearchText, StringComparison.CurrentCultureIgnoreCase) ||
                               Equals(item, this.SelectedItem);
                    };
            }
        }

        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Unloading detaches the search handler, so it is attached again when the control is
            // loaded again without a new template. It is removed first so it is never attached twice.
            if (CustomSearchTextBox != null)
            {
                CustomSearchTextBox.TextChanged -= CustomSearchTextBox_TextChanged;
                CustomSearchTextBox.TextChanged += CustomSearchTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Detaching on unload pairs with the reattach in ComboBox_Loaded, so an unloaded control
        /// holds no handler on its search box.
        /// </summary>
        private void ComboBox_Unloaded(object sender, RoutedEventArgs e)
        {
            if (CustomSearchTextBox != null)
            {
                CustomSearchTextBox.TextChanged -= CustomSearchTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Clearing the index clears SelectedItem through the base selector, which leads into
        /// OnSelectionChanged. BindableSelectedItem is not cleared there, since
        /// SetBindableSelectedItem skips null.
        /// </summary>
        private void ClearButtonOnClick(object sender, RoutedEventArgs e)
        {
            SelectedIndex = -1;
        }

        /// <summary>
        /// Only sets IsRequired to true; assigning the property directly has the same effect.
        /// </summary>
        public void TurnOnValidation()
        {
            IsRequired = true;
        }

        /// <summary>
        /// Runs on each load of the edit box. It anchors the popup to the box's border and attaches
        /// the scroll and clear-button handlers, which OnEditTextBoxUnloaded removes again, so
        /// repeated load and unload cycles keep one subscription each.
        /// </summary>
        private void OnEditTextBoxLoaded(object sender, RoutedEventArgs e)
        {
            dropDown.PlacementTarget = this.editTextBox.TextBoxBorder;
            this.editTextBox.ScrollViewer.ScrollChanged += this.TextBoxScrollChanged;
            this.editTextBox.ClearButton.Click += this.OnCancelClicked;
        }

        private void OnEditTextBoxUnloaded(object sender, RoutedEventArgs e)
        {
            this.editTextBox.ScrollViewer.ScrollChanged -= this.TextBoxScrollChanged;
            this.editTextBox.ClearButton.Click -= this.OnCancelClicked;
        }

        /// <summary>
        /// The template's toggle button is a plain Button, so its clicks flip IsDropDownOpen here.
        /// </summary>
        private void ToggleButtonOnClick(object sender, RoutedEventArgs e)
        {
            IsDropDownOpen = !IsDropDownOpen;
        }

        /// <summary>
        /// FireNewItemEventIfChanged runs on every LostFocus, including ones bubbling up from child
        /// elements, before the checks. The rest runs only for an editable control whose focus has
        /// left entirely. Empty text clears BindableSelectedItem. Text with no selection reselects
        /// the last bound item: SetSelectedItem empties the text when that item differs, and the
        /// selection then supplies it. Otherwise the text is rewritten to the selected item's text,
        /// so partly typed input is replaced by the selected item's full text.
        /// </summary>
        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            FireNewItemEventIfChanged(sender, e);

            if (this.IsKeyboardFocusWithin || !IsEditable)
            {
                return;
            }

            if (string.IsNullOrEmpty(editTextBox.Text))
            {
                this.BindableSelectedItem = null;
                return;
            }

            if (!string.IsNullOrEmpty(editTextBox.Text) && SelectedItem == null)
            {
                this.SetSelectedItem(this.BindableSelectedItem);
                return;
            }

            if (!string.IsNullOrEmpty(editTextBox.Text))
            {
                editTextBox.Text = this.GetItemText(this.SelectedItem);
            }
        }

        /// <summary>
        /// The edit box's action button opens the popup through the same checks as typing, so it
        /// does nothing while the box lacks focus or there are no items.
        /// </summary>
        private void ActionButtonOnClicked(object sender, EventArgs e)
        {
            this.OpenDropDown();
        }

        private void TextBoxScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Contains Search does scroll properly without an updated algorithm
            if (this.EnableContainsSearch)
            {
                return;
            }

            // The autocomplete overlay is a separate TextBlock that does not scroll with the edit
            // text, so it is shown only while the text is scrolled fully to the left.
            if (this.editTextBox.ScrollViewer.HorizontalOffset > 0)
            {
                this.autoComplete.Visibility = Visibility.Hidden;
            }
            else
            {
                this.autoComplete.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Captures the mouse while the popup is open; DropDownOnClose releases it. With the custom
        /// search box, the focus move is queued on the dispatcher so it runs after the open
        /// finishes. Otherwise the selected item, if any, becomes the highlighted one, so keyboard
        /// navigation starts from it.
        /// </summary>
        protected virtual void DropDownOnOpen(object sender, EventArgs e)
        {
            this.CaptureMouse();

            if (this.IsCustomTextSearchEnabled)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    UiExtensions.FullFocus(this.CustomSearchTextBox);
                }), null);
            }
            else
            {
                if (this.SelectedIndex > -1)
                {
                    this.SetHighlightedIndex(this.SelectedIndex);
                }
            }
        }

        protected virtual void DropDownOnClose(object sender, EventArgs eventArgs)
        {
            if (IsEditable)
            {
                // Clearing the overlay also runs AutocompleteTextChanged, which shows the
                // placeholder again when the edit text is empty.
                AutocompleteText = "";
                DeselectEditableText();
            }

            if (IsCustomTextSearchEnabled)
            {
                // Clearing the custom search box goes through its TextChanged handler, so
                // CustomSearchText is emptied too. With contains search, the filter then lets
                // every item through, since every string contains the empty string.
                this.CustomSearchTextBox?.Clear();
            }

            this.ReleaseMouseCapture();
        }

        /// <summary>
        /// Opens only when the popup is closed, the Items collection (possibly already filtered)
        /// has at least one item and the edit box is focused. It returns whether it opened, which
        /// OnTextChanged uses to choose between moving the caret and re-highlighting.
        /// </summary>
        private bool OpenDropDown()
        {
            if (!IsDropDownOpen && (Items.Count > 0) &&
                editTextBox.IsFocused && !IsDropDownOpen)
            {
                //Keep caret position of editTextBox between opening dropdown. filter SelectedItems does something strange. (bug fix)
                var caretPosition = editTextBox.CaretIndex;
                // The filter is rebuilt from the current text before opening, so the list matches
                // what is typed even when the last filter was built from older text.
                GetFilteredCollectionView();
                IsDropDownOpen = true;
                editTextBox.CaretIndex = caretPosition;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the filter on the ItemsSource's default view with one built from the edit text
        /// at this moment; text typed later needs another call. Returns null when there is no
        /// ItemsSource, which OnTextChanged takes as a reason to close. IActionItem entries always
        /// pass. Other items are matched through GetItemText, case-insensitively with invariant
        /// culture: a prefix match by default, or a substring match with EnableContainsSearch.
        /// Items with null text are dropped. Example: typing "ap" over Apple and Grape keeps Apple
        /// only, or both with contains search.
        /// </summary>
        private ICollectionView GetFilteredCollectionView()
        {
            var collectionView = CollectionViewSource.GetDefaultView(ItemsSource);
            if (collectionView == null)
                return null;

            var textBoxText = editTextBox.Text;
            var textBoxCaretIndex = editTextBox.CaretIndex;
            collectionView.Filter = (object x) =>
            {
                if (x is IActionItem)
                {
                    return true;
                }        
        
                if (!this.EnableContainsSearch)
                {
                    return this.GetItemText(x)?.StartsWith(textBoxText, StringComparison.InvariantCultureIgnoreCase) ?? false;
                }
                else
                {
                    return this.GetItemText(x)?.Contains(textBoxText, StringComparison.InvariantCultureIgnoreCase) ?? false;
                }
            };
            // Setting Filter refreshes the view, which can change the selection and with it the
            // edit text, so the text and caret captured above are put back.
            editTextBox.Text = textBoxText;
            editTextBox.CaretIndex = textBoxCaretIndex;
            return collectionView;
        }

        /// <summary>
        /// Assigning CaretIndex collapses any text selection. A caret at 0 moves to the end, and
        /// any other position stays, so "Apple" fully selected with the caret at 0 becomes
        /// unselected with the caret after the last letter.
        /// </summary>
        private void DeselectEditableText()
        {
            if (editTextBox == null) return;

            editTextBox.CaretIndex = editTextBox.CaretIndex == 0 ? editTextBox.Text.Length : editTextBox.CaretIndex; 
        }

        /// <summary>
        /// Gives the text used for filtering, autocomplete and writing back into the edit box. When
        /// TextSearch.TextPath is set, it reads the public property of that name by reflection and
        /// casts its value to string, returning null if the item's type has no such property.
        /// Otherwise it returns ToString, or null for a null item.
        /// </summary>
        private string GetItemText(object comboBoxItemContent)
        {
            var typePath = this.GetValue(TextSearch.TextPathProperty) as string;

            if (!string.IsNullOrWhiteSpace(typePath))
            {
                var type = comboBoxItemContent.GetType();
                var property = type.GetProperty(typePath);
                return (string) property?.GetValue(comboBoxItemContent);
            }

            return comboBoxItemContent?.ToString();
        }

        /// <summary>
        /// Clearing BindableSelectedItem runs BindableSelectedItemChanged with null, which clears
        /// SelectedItem and, for an editable box with a selection, empties the text.
        /// </summary>
        private void OnCancelClicked(object sender, RoutedEventArgs e)
        {
            this.BindableSelectedItem = null;
        }

        /// <summary>
        /// Handles typing only: changes made while OnSelectionChanged runs are ignored through
        /// insideSelectionChanged, and so are changes in a non-editable box. The steps run in
        /// order. Empty text clears the selection, the filter is rebuilt, and the popup closes when
        /// there is no view or nothing passes. The overlay is then cleared for empty text. Items
        /// reflects the filtered view, so Items.Count is the number of matches.
        /// </summary>
        private void OnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (IsEditable && !this.insideSelectionChanged)
            {
                if (string.IsNullOrEmpty(editTextBox.Text))
                {
                    SelectedIndex = -1;
                }
                var filteredCollectionView = GetFilteredCollectionView();
                if (filteredCollectionView == null)
                {
                    IsDropDownOpen = false;
                    return;
                }
                if (!Items.Cast<object>().Any())
                {
                    IsDropDownOpen = false;
                    return;
                }
                if (string.IsNullOrEmpty(editTextBox.Text))
                {
                    AutocompleteText = "";
                }
                else if (Items.Count == 1)
                {
                    // A single match whose text equals the typed text exactly, including case,
                    // closes the popup. Example: with items Apple and Apricot, typing "Apple"
                    // leaves only Apple, which equals the text, so the list closes. Typing "apple"
                    // also leaves only Apple, but it does not equal the text, so the list stays.
                    var firstItem = this.GetItemText(filteredCollectionView.Cast<object>().First());
                    if (string.Equals(editTextBox.Text, firstItem))
                    {
                        IsDropDownOpen = false;
                        AutocompleteText = "";
                        return;
                    }
                }
                
                // When the popup was just opened, the caret is moved out of any selection. When it
                // was already open or could not open, the current highlight is applied again,
                // clamped to the new number of matches.
                if (OpenDropDown())
                {
                    DeselectEditableText();
                }
                else if (this.HighlightedIndex >= 0)
                {
                    this.SetHighlightedIndex(this.HighlightedIndex);
                }
                
                // TextChanged is raised only for typed changes that got past the early returns,
                // with the edit box as sender.
                this.TextChanged?.Invoke(sender, textChangedEventArgs);       
            } 
        }

        /// <summary>
        /// Enter, Escape and Tab end an edit on key release: NewItemEvent is raised if Text changed
        /// since it was last reported, the popup closes and the overlay is cleared.
        /// </summary>
        private void EditTextBoxOnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Escape || e.Key == Key.Tab)
            {
                FireNewItemEventIfChanged(this, e);
                IsDropDownOpen = false;
                AutocompleteText = "";
            }
        }

        /// <summary>
        /// newText holds the last Text reported, so leaving the control after Enter with unchanged
        /// text raises no second NewItemEvent. It starts null, so the first call raises the event
        /// for any non-null Text, including an empty one.
        /// </summary>
        private void FireNewItemEventIfChanged(object sender, EventArgs args)
        {
            if (Text != this.newText)
            {
                this.newText = Text;
                this.NewItemEvent?.Invoke(sender, args);
            }
        }

        public event EventHandler NewItemEvent;

        /// <summary>
        /// Raised at the start of OnSelectionChanged, before BindableSelectedItem is updated and
        /// before the base handling.
        /// </summary>
        public event SelectionChangedEventHandler OnSelectedItemChanged;

        /// <summary>
        /// Raised at the end of OnSelectionChanged, after BindableSelectedItem and the caret are
        /// updated.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChangedMirror;

        /// <summary>
        /// Raised after a mouse release on an item container, once its selection or action is
        /// handled and the popup has been closed.
        /// </summary>
        public event MouseButtonEventHandler MouseClickOnItemEvent;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        /// <summary>
        /// Returns the index after currentIndex, wrapping from the last item to 0, and scrolls so
        /// that item's container is visible; the caller stores the result. Example: with 4 items, 1
        /// gives 2, and 3 gives 0 with a scroll to the top. A container that is not generated yet
        /// gives null and just skips BringIntoView.
        /// </summary>
        public int GetNextItemIndex(int currentIndex)
        {
            // Increment selected index.
            currentIndex = currentIndex == Items.Count - 1 ? 0 : currentIndex + 1;

            // If selecting first item, scroll to top.
            if (currentIndex == 0)
            {
                this.scrollViewer.ScrollToTop();
            }

            // Scroll down to selected item.
            var nextItem = (HighlightableListBoxItem) ItemContainerGenerator.ContainerFromIndex(currentIndex);
            nextItem?.BringIntoView();
            return currentIndex;
        }

        /// <summary>
        /// Mirror of GetNextItemIndex: 0 or any negative index wraps to the last item, which also
        /// scrolls to the bottom. Example: with 4 items, 0 gives 3 and 2 gives 1.
        /// </summary>
        public int GetPreviousItemIndex(int currentIndex)
        {
            // Decrement selected index.
            currentIndex = currentIndex <= 0 ? Items.Count - 1 : currentIndex - 1;

            // If selecting last item, scroll to bottom of combo box.
            if (currentIndex == Items.Count - 1)
            {
                this.scrollViewer.ScrollToBottom();
            }

            // Scroll up till item is visible.
            var previousItem = (HighlightableListBoxItem) ItemContainerGenerator.ContainerFromIndex(currentIndex);
            previousItem?.BringIntoView();
            return currentIndex;
        }

        /// <summary>
        /// Clamps the index into 0 to Items.Count - 1, marks that container highlighted and stores
        /// the index. Writing HighlightedIndex runs HighlightedIndexChanged, which clears the old
        /// container and calls back here. The loop ends once the stored value is already in range,
        /// because writing the same value raises no change. Example: with 3 items, 7 becomes 2 and
        /// -4 becomes 0; with no items the result is -1. isReset forces a layout pass first so the
        /// containers exist.
        /// </summary>
        public void SetHighlightedIndex(int newIndex, bool isReset = false)
        {
            if (isReset)
            {
                this.UpdateLayout();
            }

            newIndex = Math.Max(0, newIndex);
            newIndex = Math.Min(Items.Count - 1, newIndex);

            var item = (HighlightableListBoxItem) ItemContainerGenerator.ContainerFromIndex(newIndex);
            if (item != null)
            {
                item.IsHighlighted = true;
            }

            HighlightedIndex = newIndex;
        }

        /// <summary>
        /// Keeps the edit box placeholder from showing under the overlay: a non-empty suggestion
        /// removes it, and an empty suggestion shows it again only when the edit text is empty too.
        /// </summary>
        private static void AutocompleteTextChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (ComboBox) d;
            if (comboBox.IsEditable)
            {
                if (!string.IsNullOrEmpty(comboBox.AutocompleteText))
                {
                    PlaceholderService.RemovePlaceholder(comboBox.editTextBox);
                }
                else if (string.IsNullOrEmpty(comboBox.editTextBox.Text))
                {
                    PlaceholderService.ShowPlaceholder(comboBox.editTextBox);
                }
            }
        }

        /// <summary>
        /// Turns a row count into a height using the HumongousUnit resource, with 64 as the
        /// fallback passed to the lookup, plus 2. Example: a count of 5 gives 5 * 64 + 2 = 322. A
        /// count of 0 or less leaves the current MaxDropDownHeight, including one set by an earlier
        /// positive count.
        /// </summary>
        private static void MaxDropDownCountChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (ComboBox) d;
            var count = comboBox.MaxDropDownCount;
            if (count > 0)
            {
                var userText = ResourceHelper.FindResource<double>("HumongousUnit", 64d);
                comboBox.MaxDropDownHeight = count * userText + 2;
            }
        }

        /// <summary>
        /// Un-highlights the container at the old index, skipping -1 and containers that are not
        /// generated, then highlights the new index through SetHighlightedIndex.
        /// </summary>
        private static void HighlightedIndexChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (ComboBox) d;

            var oldIndex = (int) e.OldValue;
            if (oldIndex != -1)
            {
                var oldItem = (HighlightableListBoxItem) comboBox.ItemContainerGenerator.ContainerFromIndex(
                    (int) e.OldValue);
                if (oldItem != null)
                {
                    oldItem.IsHighlighted = false;
                }
            }

            comboBox.SetHighlightedIndex((int) e.NewValue);
        }

        /// <summary>
        /// A null selection is not passed on, so BindableSelectedItem keeps its last value when the
        /// selection is cleared. OnLostFocus uses that value to reselect the item when text remains
        /// but nothing is selected.
        /// </summary>
        private void SetBindableSelectedItem(object selectedItem)
        {
            if (selectedItem != null)
            {
                this.BindableSelectedItem = selectedItem;
            }
        }

        /// <summary>
        /// When the selection is about to change in an editable box, the text is emptied first, so
        /// the new item supplies it instead of the old text staying.
        /// </summary>
        private void SetSelectedItem(object selectedItem)
        {
            // We have to nullify the combobox text (aka the editTextBox' Text property) here.
            if (IsEditable && editTextBox != null && !Equals(SelectedItem, selectedItem))
            {
                editTextBox.Text = string.Empty;
            }
            this.SelectedItem = selectedItem;
        }

        /// <summary>
        /// A new value is applied to SelectedItem only when it is null or equal to some ItemsSource
        /// entry; other values stay in BindableSelectedItem without selecting anything. With
        /// IsCustomTextSearchEnabled, the current value is applied in every case, even one not
        /// found in ItemsSource.
        /// </summary>
        private static void BindableSelectedItemChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (ComboBox) d;
            // Actions can be passed as the Value with a custom DataTemplate.
            if (e.NewValue == null || comboBox.ItemsSource?.OfType<object>().Any(x => Equals(x, e.NewValue)) == true)
            {
                comboBox.SetSelectedItem(e.NewValue);
            }

            //When Custom Text Search is enabled and IsClearFiltersButtonClick is clicked SelectedItem value is reverted to previous value
            //so to fix this then i am calling the SetSelectedItem function
            if (comboBox.IsCustomTextSearchEnabled)
            {
                comboBox.SetSelectedItem(comboBox.BindableSelectedItem);
            }
        }

        /// <summary>
        /// Only the switch to true acts, turning off the built-in TextSearch; switching back to
        /// false leaves TextSearch off.
        /// </summary>
        private static void IsCustomTextSearchEnabledChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (ComboBox)d;

            if ((bool)e.NewValue)
            {
                comboBox.IsTextSearchEnabled = false;
            }
        }

        public ControlTheme Theme
        {
            get { return (ControlTheme) GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }

        public string PlaceholderText
        {
            get { return (string) GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        public string AutocompleteText
        {
            get { return (string) GetValue(AutocompleteTextProperty); }
            set { SetValue(AutocompleteTextProperty, value); }
        }

        public string NoItemsText
        {
            get { return (string) GetValue(NoItemsTextProperty); }
            set { SetValue(NoItemsTextProperty, value); }
        }

        public bool BindDropDownWidthToComboBox
        {
            get { return (bool) GetValue(BindDropDownWidthToComboBoxProperty); }
            set { SetValue(BindDropDownWidthToComboBoxProperty, value); }
        }

        public int MaxDropDownCount
        {
            get { return (int) GetValue(MaxDropDownCountProperty); }
            set { SetValue(MaxDropDownCountProperty, value); }
        }

        public ContentControl TextBoxContent
        {
            get { return (ContentControl) GetValue(TextBoxContentProperty); }
            set { SetValue(TextBoxContentProperty, value); }
        }

        public int HighlightedIndex
        {
            get { return (int) GetValue(HighlightedIndexProperty); }
            set { SetValue(HighlightedIndexProperty, value); }
        }

        public bool EnableContainsSearch
        {
            get { return (bool)GetValue(EnableContainsSearchProperty); }
            set { SetValue(EnableContainsSearchProperty, value); }
        }

        public object BindableSelectedItem
        {
            get { return GetValue(BindableSelectedItemProperty); }
            set { SetValue(BindableSelectedItemProperty, value); }
        }

        public bool IsRequired
        {
            get => (bool) GetValue(IsRequiredProperty);
            set => SetValue(IsRequiredProperty, value);
        }

        public bool IsValid
        {
            get => (bool) GetValue(IsValidProperty);
            set => SetValue(IsValidProperty, value);
        }

        public bool IsClearable
        {
            get => (bool) GetValue(IsClearableProperty);
            set => SetValue(IsClearableProperty, value);
        }

        public bool IsCustomTextSearchEnabled
        {
            get => (bool) GetValue(IsCustomTextSearchEnabledProperty);
            set => SetValue(IsCustomTextSearchEnabledProperty, value);
        }

        public string CustomSearchPlaceholderText
        {
            get => (string) GetValue(CustomSearchPlaceholderTextProperty);
            set => SetValue(CustomSearchPlaceholderTextProperty, value);
        }

        public int CustomSearchMaxLength
        {
            get => (int) GetValue(CustomSearchMaxLengthProperty);
            set => SetValue(CustomSearchMaxLengthProperty, value);
        }

        public string CustomSearchText
        {
            get => (string) GetValue(CustomSearchTextProperty);
            set => SetValue(CustomSearchTextProperty, value);
        }

        public bool IsCustomSearchTextContainsSearch
        {
            get => (bool)GetValue(IsCustomSearchTextContainsSearchProperty);
            set => SetValue(IsCustomSearchTextContainsSearchProperty, value);
        }

        /// <summary>
        /// Up and Down in an editable box first try to open the popup. Because that sets
        /// IsDropDownOpen at once, the same key press then moves the highlight below. While the
        /// popup is open, Tab, Enter, Escape, Up and Down are marked handled and focus is pulled
        /// back to the control. Every other key, and every key while the popup is closed, goes to
        /// the base handling.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (IsEditable)
            {
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    this.OpenDropDown();
                }
            }

            if (IsDropDownOpen)
            {
                // Dropdown is currently open.
                // Handle keyboard/highlighted item events.
                switch (e.Key)
                {
                    case Key.Tab:
                    case Key.Enter:
                        // If selecting the currently highlighted item, and a text box is selected with the name
                        // of that item, replace with the full name (capitalization correction).
                        if (IsEditable && SelectedIndex == HighlightedIndex)
                        {
                            editTextBox.Text = this.GetItemText(SelectedItem);
                        }

                        // A highlighted IActionItem runs its action instead of being selected, and
                        // SelectedIndex is left unchanged.
                        var comboBoxItem = this.ItemContainerGenerator.ContainerFromIndex(this.HighlightedIndex) as HighlightableListBoxItem;
                        var actionItem = comboBoxItem?.Content as IActionItem;

                        // The Refresh button has an IActionItem and calls a different action than selecting anything else.
                        // Do not "correct" the comboBoxItem.IsSelected if an IActionItem was clicked.
                        if (actionItem != null)
                        {
                            comboBoxItem.IsSelected = false; // Deselect any non-IActionItem.
                            actionItem.Action?.Invoke();
                            break;
                        }

                        // Commits the highlight; the resulting selection change flows through
                        // OnSelectionChanged into BindableSelectedItem. Because the key is then
                        // marked handled, Tab selects without moving focus while the popup is
                        // open.
                        SelectedIndex = HighlightedIndex;
                        break;
                    case Key.Escape:
                        IsDropDownOpen = false;
                        break;
                    // Down and Up wrap around the ends of the list; see GetNextItemIndex and
                    // GetPreviousItemIndex.
                    case Key.Down:
                        HighlightedIndex = GetNextItemIndex(HighlightedIndex);
                        break;
                    case Key.Up:
                        HighlightedIndex = GetPreviousItemIndex(HighlightedIndex);
                        break;
                    default:
                        base.OnPreviewKeyDown(e);
                        return;
                }

                e.Handled = true;
                this.FullFocus();
            }
            else
            {
                base.OnPreviewKeyDown(e);
            }
        }

        /// <summary>
        /// An editable box opens its list on focus when it has items and the edit box itself holds
        /// focus, then moves the caret out of any selected text.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            if (IsEditable)
            {
                OpenDropDown();

                DeselectEditableText();
            }
        }

        /// <summary>
        /// The order matters. insideSelectionChanged is set before the bound value and the base
        /// selector update the text, so OnTextChanged does not treat that text as typing and
        /// refilter. It is cleared only after the caret is placed.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            e.Handled = true;
            OnSelectedItemChanged?.Invoke(this, e);
            this.insideSelectionChanged = true;
            this.SetBindableSelectedItem(SelectedItem);
            base.OnSelectionChanged(e);
            if (IsEditable)
            {
                DeselectEditableText();
            }

            this.insideSelectionChanged = false;
            this.SelectionChangedMirror?.Invoke(this, e);
        }

        /// <summary>
        /// A wheel turn outside the open popup closes it; the base method is not called.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (this.IsDropDownOpen && !this.dropDown.IsMouseOver)
            {
                this.IsDropDownOpen = false;
            }
        }

        /// <summary>
        /// Applies the same rule to a stylus moving outside the open popup.
        /// </summary>
        protected override void OnPreviewStylusMove(StylusEventArgs e)
        {
            if (this.IsDropDownOpen && !this.dropDown.IsStylusOver)
            {
                this.IsDropDownOpen = false;
            }
        }

        /// <summary>
        /// Creates each item container as a HighlightableListBoxItem, which the keyboard and
        /// highlight code cast to, and wires its pointer, highlight and click handlers. The
        /// handlers capture this control, so they see its current state when they run.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            var tagListBoxItem = new HighlightableListBoxItem();

            tagListBoxItem.MouseEnter += (sender, args) =>
            {
                // Only a pointer that has actually moved since the last MouseEnter changes the
                // highlight. An entry raised with the pointer still at the same spot, such as when
                // the list scrolls under it, leaves the keyboard highlight alone.
                if (this.previousMousePosition != args.GetPosition(this))
                {
                    this.HighlightedIndex = this.ItemContainerGenerator.IndexFromContainer(tagListBoxItem);
                }

                this.previousMousePosition = args.GetPosition(this);
            };

            tagListBoxItem.IsHighlightedChanged += (sender, args) =>
            {
                // The text box dropdown autocomplete behaviour should only work if you use the keyboard
                // as changing the highlighted tag using the mouse causes things to get a bit messy.
                var item = sender as HighlightableListBoxItem;
                if (item?.Content != null)
                {
                    if (item.IsHighlighted && this.IsEditable)
                    {
                        var itemString = GetItemText(item.Content);
                        // The suggestion keeps what the user typed and appends the rest of the
                        // item text. Example: Text "ap" and item "Apple" give "ap" + "ple" =
                        // "apple". When Text is at least as long as the item, the suggestion is
                        // just Text.
                        AutocompleteText = Text + itemString.Substring(Math.Min(itemString.Length, Text?.Length ?? 0));
                    }
                }
            };

            // Mouse releases select items here rather than through the base selector. Multi-select
            // wrappers toggle, IActionItem content runs its action without being selected, and
            // plain items are selected. Every path except a null sender ends by closing the popup
            // and raising MouseClickOnItemEvent.
            tagListBoxItem.MouseUp += (sender, args) =>
            {
                var item = sender as HighlightableListBoxItem;
                // Selecting item using the mouse.
                if (item == null)
                {
                    return;
                }

                if (item.Content is MultiSelectComboBoxItem multiSelectItem)
                {
                    // The Refresh button has an IActionItem and calls a different action than selecting anything else.
                    if (multiSelectItem.Content is IActionItem innerActionItem)
                    {
                        item.IsSelected = false; // Deselect any non-IActionItem.
                        innerActionItem.Action?.Invoke();
                    }
                    else
                    {
                        // If content is not an IActionItem.
                        item.IsSelected = !multiSelectItem.IsMultiSelectItemSelected;
                    }
                }
                else
                {
                    // The Refresh button has an IActionItem and calls a different action than selecting anything else.
                    // If contents is an IActionItem.
                    if (item.Content is IActionItem contentIActionItem)
                    {
                        item.IsSelected = false; // Deselect any non-IActionItem.
                        contentIActionItem.Action?.Invoke();
                    }
                    else
                    {
                        // If content is not an IActionItem.
                        // If it is editable and item is already selected, the value is also acually set in the textbox, so we need to get the text.
                        if (this.IsEditable && item.IsSelected)
                        {
                            editTextBox.Text = this.GetItemText(SelectedItem);
                        }

                        item.IsSelected = true;
                    }
                }

                this.IsDropDownOpen = false;
                this.MouseClickOnItemEvent?.Invoke(sender, args);
            };

            return tagListBoxItem;
        }

        /// <summary>
        /// Set only while OnSelectionChanged runs, so OnTextChanged can ignore text changes caused
        /// by a selection.
        /// </summary>
        private bool insideSelectionChanged;
        private Popup dropDown;
        /// <summary>
        /// Pointer position, relative to this control, at the last MouseEnter on any container.
        /// </summary>
        private Point previousMousePosition;
        /// <summary>
        /// Last Text reported through NewItemEvent.
        /// </summary>
        private string newText;

        #region Template Child Components

        /// <summary>
        /// The popup's scroll viewer, looked up as dropDownScrollViewer; used to jump to the top or
        /// bottom when keyboard navigation wraps.
        /// </summary>
        private ScrollViewer scrollViewer;

        private Button toggleButton;
        private Button clearButton;
        private TextBox editTextBox;
        private TextBlock autoComplete;

        #endregion
    }
}
