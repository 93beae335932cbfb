/*
 * A RichTextBox set up for plain-text entry that filters an items source by fuzzy match against
 * the typed text and lists the matches in a drop-down tag list box. Each edit that adds or removes
 * characters raises TextChanged, which rebuilds PlainText from the document. Each selection or
 * caret change then filters the default collection view of ItemsSource and opens or closes the
 * drop-down depending on the text length. While the drop-down is open, keys move the list box
 * highlight or commit it, and a committed item replaces the whole document with its caption.
 * Formatting commands are blocked and pastes are forced to Unicode text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using DordeTor.Components.Comments.Mentions;
using DordeTor.Library;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Ui;
using DordeTor.Ui.Mentions;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;
using Button = DordeTor.Ui.Button;

namespace DordeTor.Controls
{
    [DefaultProperty("Content")]
    [ContentProperty("Content")]
    public class SimpleDropdownTextBox : RichTextBox, IDisposable, ITextBoxWithContent
    {
        #region DependencyProperties

        /// <summary>
        /// Defaults to an empty string and is rewritten by UpdateTextProperties after every edit
        /// that adds or removes characters.
        /// </summary>
        public static readonly DependencyProperty PlainTextProperty =
            DependencyProperty.Register("PlainText", typeof(string), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(""));

        // List of commands that are disabled for RichTextBoxes used for plain text entry
        private static readonly RoutedUICommand[] disabledEditingCommands =
        {
            EditingCommands.AlignCenter,
            EditingCommands.AlignJustify,
            EditingCommands.AlignLeft,
            EditingCommands.AlignRight,
            EditingCommands.DecreaseFontSize,
            EditingCommands.DecreaseIndentation,
            EditingCommands.IncreaseFontSize,
            EditingCommands.IncreaseIndentation,
            EditingCommands.ToggleBold,
            EditingCommands.ToggleBullets,
            EditingCommands.ToggleInsert,
            EditingCommands.ToggleItalic,
            EditingCommands.ToggleNumbering,
            EditingCommands.ToggleSubscript,
            EditingCommands.ToggleSuperscript,
            EditingCommands.ToggleUnderline
        };

        /// <summary>
        /// Default view of ItemsSource, replaced in OnItemSourceChanged; while it is null,
        /// AttemptFilter sets no filter and only reports what the list box already holds.
        /// </summary>
        protected ICollectionView collectionView;
        /// <summary>
        /// Template part PART_TagMatchListBox, assigned in OnApplyTemplate; the key, selection and
        /// filter paths all read it.
        /// </summary>
        protected TagListBox listBox;
        /// <summary>
        /// Lets Dispose detach the TextChanged handler only once, however often it is called.
        /// </summary>
        protected bool isDisposed;

        /// <summary>
        /// Templated property used to determine how the TextBox should be displayed when used
        /// </summary>
        public static readonly DependencyProperty TokenTemplateProperty
            = DependencyProperty.Register("TokenTemplate", typeof(DataTemplate), typeof(SimpleDropdownTextBox));

        /// <summary>
        /// Templated property used to determine how entries in the drop-down listbox should appear
        /// </summary>
        public static readonly DependencyProperty ItemTemplateProperty
            = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(SimpleDropdownTextBox));

        /// <summary>
        /// Changes are passed to PlaceholderService so the shown placeholder follows the new text.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register("PlaceholderText", typeof(string), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(null, OnPlaceholderTextChanged));

        /// <summary>
        /// Set by the filter in OnSelectionChanged, by Escape and by a committed item, and cleared
        /// whenever keyboard focus leaves.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(false));

        /// <summary>
        /// Each change swaps collectionView, which is the view AttemptFilter filters.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(null, OnItemSourceChanged));

        public static readonly DependencyProperty DropDownPlacementProperty =
            DependencyProperty.Register("DropDownPlacement", typeof(PlacementMode), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(PlacementMode.Bottom));
        #endregion

        #region Control Template Parts
        /// <summary>
        /// Provides programmatic access the the scrolling region/behavior of the text box
        /// </summary>
        public ScrollViewer ScrollViewer { get; private set; }

        /// <summary>
        /// Provides programatic access to the text box border/chrome
        /// </summary>
        public Border TextBoxBorder { get; private set; }

        /// <summary>
        /// Provides programmatic access to the button that clears all text from the text box
        /// </summary>
        public Button ClearButton { get; private set; }

        /// <summary>
        /// Provides programmatic access to the trailing action button
        /// </summary>
        public Button ActionButton { get; private set; }

        /// <summary>
        /// Provides programmatic access to the iconic content displayed within the text box
        /// </summary>
        public ContentPresenter IconContent { get; private set; }
        #endregion

        /// <summary>
        /// The current Plain Text content of the text box, built from the runs, line breaks and tags of the Document.
        /// </summary>
        public string PlainText
        {
            get => (string)GetValue(PlainTextProperty);
            set => SetValue(PlainTextProperty, value);
        }
        /// <summary>
        /// Read-only alias of PlainText; there is no setter through this name.
        /// </summary>
        public string Text { get => PlainText; }

        public DataTemplate TokenTemplate
        {
            get => (DataTemplate)GetValue(TokenTemplateProperty);
            set => SetValue(TokenTemplateProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public string PlaceholderText
        {
            get => (string)GetValue(PlaceholderTextProperty);
            set => SetValue(PlaceholderTextProperty, value);
        }

        public bool IsDropDownOpen
        {
            get => (bool)GetValue(IsDropDownOpenProperty);
            set => SetValue(IsDropDownOpenProperty, value);
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public PlacementMode DropDownPlacement
        {
            get => (PlacementMode)GetValue(DropDownPlacementProperty);
            set => SetValue(DropDownPlacementProperty, value);
        }

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(UIElement), typeof (SimpleDropdownTextBox), new PropertyMetadata(null));
        public UIElement Content
        {
            get => (UIElement)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public static readonly DependencyProperty TopContentProperty =
            DependencyProperty.Register("TopContent", typeof(UIElement), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(null));
        public UIElement TopContent
        {
            get => (UIElement)GetValue(TopContentProperty);
            set => SetValue(TopContentProperty, value);
        }

        /// <summary>
        /// Invoked from the instance PreviewKeyDown handler on Enter, with the sender's
        /// AcceptsReturn and the key event.
        /// </summary>
        public static readonly DependencyProperty OnEnterProperty =
            DependencyProperty.Register("OnEnter", typeof(Action<bool, KeyEventArgs>), typeof(SimpleDropdownTextBox),
                new PropertyMetadata(null));
        public Action<bool, KeyEventArgs> OnEnter
        {
            get => (Action<bool, KeyEventArgs>)GetValue(OnEnterProperty);
            set => SetValue(OnEnterProperty, value);
        }

        static SimpleDropdownTextBox()
        {
            // Points the default style key at this type so that its own theme style and template
            // apply, with the PART_ elements that OnApplyTemplate looks up.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SimpleDropdownTextBox), new FrameworkPropertyMetadata(typeof(SimpleDropdownTextBox)));
        }

        /// <summary>
        /// Set to true in the constructor; when the drop-down is closed and this is true,
        /// OnPreviewKeyDown swallows Enter so no line break is typed.
        /// </summary>
        protected bool simpleDropDown;

        public SimpleDropdownTextBox()
        {
            // GetItemText reads the property named by this path through reflection, so filtering
            // matches each item's DisplayString.
            TextSearch.SetTextPath(this, nameof(ITaggableObject.DisplayString));
            IsDocumentEnabled = true;

            TextChanged += OnTextChanged;
            PreviewKeyDown += OnPreviewKeyDown;
            Unloaded += TextBoxUnloaded;
            Loaded += TextBoxLoaded;

            DataObject.AddPastingHandler(this, OnPaste);

            // Each binding both refuses CanExecute and marks execution handled, so the formatting
            // shortcuts in the list above change nothing in the document.
            foreach (var command in disabledEditingCommands)
            {
                CommandManager.RegisterClassCommandBinding(
                    GetType(),
                    new CommandBinding(
                        command,
                        (sender, executedEventArgs) => executedEventArgs.Handled = true,
                        (sender, canExecuteEventArgs) =>
                        {
                            canExecuteEventArgs.CanExecute = false;
                            canExecuteEventArgs.Handled = true;
                        }));
            }

            simpleDropDown = true;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            ScrollViewer = (ScrollViewer)GetTemplateChild("PART_ContentHost");
            TextBoxBorder = (Border)GetTemplateChild("PART_Border");
            ClearButton = (Button)GetTemplateChild("PART_ClearButton");
            ActionButton = (Button)GetTemplateChild("PART_ActionButton");
            IconContent = (ContentPresenter)GetTemplateChild("PART_ContentPresenter");

            // The clear and action buttons are wired only when Content is set and both parts exist
            // in the template.
            if (Content != null && ClearButton != null && ActionButton != null)
            {
                ClearButton.Visibility = Visibility.Visible;
                ClearButton.Click += ClearButtonOnClick;
                ActionButton.Click += ActionButtonOnClick;
                this.UpdateContentVisibility();
            }

            // Detaches from the list box of any earlier template before the new part is fetched,
            // so that reapplying the template leaves no handlers on the old one.
            if (listBox != null)
            {
                listBox.SelectionChanged -= ListBoxOnSelectionChanged;
                listBox.PreviewKeyDown -= ListBoxOnPreviewKeyDown;
            }

            listBox = (TagListBox)GetTemplateChild("PART_TagMatchListBox");
            listBox.SelectionChanged += ListBoxOnSelectionChanged;
            listBox.PreviewKeyDown += ListBoxOnPreviewKeyDown;

            this.UpdatePlaceholderVisibility();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            IsDropDownOpen = false;
        }

        /// <summary>
        /// With the drop-down open, Tab and Enter copy the highlighted index into SelectedIndex,
        /// which raises SelectionChanged and reaches ListBoxOnSelectionChanged and SetText. Up and
        /// Down move the highlight through the list box's neighbour lookups, and Escape closes the
        /// drop-down. Any other key goes to the base handler unhandled, so typing still edits the
        /// text.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (IsDropDownOpen)
            {
                switch (e.Key)
                {
                    case Key.Tab:
                    case Key.Enter:
                        listBox.SelectedIndex = listBox.HighlightedIndex;
                        break;

                    case Key.Up:
                        listBox.HighlightedIndex = listBox.GetPreviousItemIndex(listBox.HighlightedIndex);
                        break;

                    case Key.Down:
                        listBox.HighlightedIndex = listBox.GetNextItemIndex(listBox.HighlightedIndex);
                        break;

                    case Key.Escape:
                        IsDropDownOpen = false;
                        break;
                    
                    default:
                        base.OnPreviewKeyDown(e);
                        return;
                }

                // Keys consumed by the drop-down are marked handled and focus goes back to the
                // text box instead of staying in the list.
                e.Handled = true;
                this.FullFocus();

                return;
            }

            // With the drop-down closed, Enter in simple mode is marked handled and never reaches
            // the base editor.
            if (e.Key == Key.Enter && simpleDropDown)
            {
                e.Handled = true;
                return;
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Filters on every selection or caret change. For example, PlainText "abc" with matches
        /// calls OpenDropDown, which resets the highlight to the first item. "abcd" with matches
        /// sets IsDropDownOpen directly and keeps the current highlight. "ab", an empty text or a
        /// filter with no matches closes the drop-down.
        /// </summary>
        protected override void OnSelectionChanged(RoutedEventArgs e)
        {
            e.Handled = true;

            if (!string.IsNullOrEmpty(PlainText) && AttemptFilter(PlainText, MentionTriggerType.Other))
            {
                if (PlainText.Length == 3)
                {
                    OpenDropDown();
                    return;
                }
                if (PlainText.Length > 3)
                {
                    IsDropDownOpen = true;
                    return;
                }
            }
            IsDropDownOpen = false;
        }

        private void TextBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Removing each handler before adding it keeps one subscription when the control loads
            // again after an unload, or after OnApplyTemplate has already wired the buttons.
            if (Content != null && ClearButton != null && ActionButton != null)
            {
                ClearButton.Click -= ClearButtonOnClick;
                ClearButton.Click += ClearButtonOnClick;
                ActionButton.Click -= ActionButtonOnClick;
                ActionButton.Click += ActionButtonOnClick;
            }
        }

        /// <summary>
        /// Detaches the button handlers; TextBoxLoaded reattaches them on the next load.
        /// </summary>
        protected virtual void TextBoxUnloaded(object sender, RoutedEventArgs e)
        {
            if (ClearButton != null)
            {
                ClearButton.Click -= ClearButtonOnClick;
            }

            if (ActionButton != null)
            {
                ActionButton.Click -= ActionButtonOnClick;
            }
        }

        /// <summary>
        /// Only changes that add or remove characters rebuild PlainText and content visibility; a
        /// null change list counts as neither.
        /// </summary>
        protected void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            bool removed = e.Changes?.Any(x => x.RemovedLength > 0) ?? false;
            bool added = e.Changes?.Any(x => x.AddedLength > 0) ?? false;

            if (added || removed)
            {
                UpdateTextProperties();
                this.UpdateContentVisibility();
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (OnEnter != null && e.Key == Key.Enter)
            {
                // The sender is read as ITextBox to pass its AcceptsReturn setting to the
                // callback.
                OnEnter.Invoke((sender as ITextBox).AcceptsReturn, e);
            }
        }

        /// <summary>
        /// Forcing Unicode text drops formatting and embedded objects from pasted data. If the data
        /// cannot supply that format, setting it throws ArgumentException, which is reported as a
        /// warning, and the paste is cancelled.
        /// </summary>
        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                e.FormatToApply = DataFormats.UnicodeText;
            }
            catch (ArgumentException ex)
            {
                ex.ReportAsWarning("Unable to paste non-text objects into SimpleDropdownTextBox");
                e.CancelCommand();
            }
        }

        private void ClearButtonOnClick(object sender, RoutedEventArgs e)
        {
            Clear();
            this.FullFocus();
        }

        protected virtual void ActionButtonOnClick(object sender, RoutedEventArgs e)
        {
            this.FullFocus();
        }

        /// <summary>
        /// Only the first selected item is used; an empty selection, such as after SelectedIndex is
        /// reset to -1, does nothing.
        /// </summary>
        protected virtual void ListBoxOnSelectionChanged(object sender, EventArgs e)
        {
            if (listBox.SelectedItems.Count > 0)
            {
                SetText(listBox.SelectedItems[0]);
                IsDropDownOpen = false;
                this.FullFocus();
            }
        }

        private void ListBoxOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            this.FullFocus();
        }

        /// <summary>
        /// Walks the paragraphs in order. InlineUIContainers holding a taggable object add its
        /// ToPlainText, MentionHeaders add their Text, and any other child throws
        /// NotSupportedException. Runs add their text and LineBreaks add a newline. Paragraphs are
        /// joined with Environment.NewLine but get none after the last, so paragraphs "a" and "b"
        /// give "a", newline, "b". Non-paragraph blocks and other inline kinds add nothing.
        /// </summary>
        protected virtual void UpdateTextProperties()
        {
            StringBuilder plainStringBuilder = new StringBuilder();

            void AppendTextToBuilders(string text)
            {
                plainStringBuilder.Append(text);
            }

            foreach (var block in Document.Blocks)
            {
                if (block is Paragraph par)
                {
                    foreach (var inline in par.Inlines)
                    {
                        if (inline is InlineUIContainer inlineUI)
                        {
                            if (inlineUI.Child is ContentPresenter cp && cp.Content is ITaggableObject tag)
                            {
                                plainStringBuilder.Append(tag.ToPlainText());
                            }
                            else if (inlineUI.Child is MentionHeader mentionHeader)
                            {
                                AppendTextToBuilders(mentionHeader.Text);
                            }
                            else
                            {
                                throw new NotSupportedException(
                                    $"Unknown {nameof(InlineUIContainer)} within {nameof(SimpleDropdownTextBox)}. Child: {inlineUI.Child.GetType()}");
                            }
                        }
                        else if (inline is Run people)
                        {
                            AppendTextToBuilders(people.Text);
                        }
                        else if (inline is LineBreak)
                        {
                            plainStringBuilder.AppendLine();
                        }
                    }

                    if (block != Document.Blocks.LastBlock)
                    {
                        plainStringBuilder.Append(Environment.NewLine);
                    }
                }
            }

            PlainText = plainStringBuilder.ToString();
        }

        /// <summary>
        /// Reads the property named by the TextSearch path through reflection and returns null when
        /// the item's type has no such property; with a blank path, the item's ToString is used.
        /// </summary>
        protected string GetItemText(object itemContent)
        {
            // Get the path for filtering
            string path = TextSearch.GetTextPath(this);

            if (!string.IsNullOrWhiteSpace(path))
            {
                return (string)itemContent.GetType().GetProperty(path)?.GetValue(itemContent);
            }

            return itemContent.ToString();
        }

        protected void OpenDropDown()
        {
            // Does nothing when the drop-down is already open or when the filter left the list
            // empty.
            if (!IsDropDownOpen && listBox.Items.Count > 0)
            {
                // The handler is detached while the selection is reset to -1, so the reset cannot
                // reach ListBoxOnSelectionChanged. A cleared selection also means that committing
                // the same item again still counts as a selection change.
                listBox.SelectionChanged -= ListBoxOnSelectionChanged;
                listBox.SelectedIndex = -1;
                listBox.HighlightedIndex = 0;
                listBox.SelectionChanged += ListBoxOnSelectionChanged;

                listBox.ScrollToTop();
                IsDropDownOpen = true;
            }
        }

        /// <summary>
        /// Items that are not ITaggableObject are ignored.
        /// </summary>
        private void SetText(object tag)
        {
            if (tag is ITaggableObject taggableObject)
            {
                // TextChanged is detached around Clear and the new paragraph so the intermediate
                // edits do not each rebuild PlainText; UpdateTextProperties runs once with the
                // final document.
                TextChanged -= OnTextChanged;
                Clear();

                Document.Blocks.Add(new Paragraph(new Run(taggableObject.Caption)));

                UpdateTextProperties();
                TextChanged += OnTextChanged;
            }
        }

        /// <summary>
        /// Replaces the view's filter. An item passes only if it is an ITaggableObject and
        /// partialTag fuzzy-matches either its text-path value, when non-null, or its caption; all
        /// other items are hidden. The result is whether the list box shows any items after
        /// filtering.
        /// </summary>
        protected virtual bool AttemptFilter(string partialTag, MentionTriggerType triggerType, TaggableObjectType objectType = TaggableObjectType.Unknown)
        {
            if (collectionView != null)
            {
                collectionView.Filter = x =>
                {
                    if (x is ITaggableObject taggableObject)
                    {
                        string itemText = GetItemText(x);
                        bool textMatch = itemText != null && FuzzyTextMatching.IsStringPartialFuzzyMatch(partialTag, itemText);
                        bool captionMatch = FuzzyTextMatching.IsStringPartialFuzzyMatch(partialTag, taggableObject.Caption);
                        return textMatch || captionMatch;
                    }

                    return false;
                };

                // Scrolls back to the top so that the first match of the new filter is visible.
                listBox.ScrollToTop();
            }

            return listBox.Items.Count > 0;
        }

        /// <summary>
        /// Removes every block; when the TextChanged handler is attached, the rebuild then sets
        /// PlainText to an empty string.
        /// </summary>
        public virtual void Clear()
        {
            Document.Blocks.Clear();
        }

        /// <summary>
        /// Only the TextChanged subscription is released; the other handlers stay attached.
        /// </summary>
        public void Dispose()
        {
            if (!isDisposed)
            {
                isDisposed = true;
                TextChanged -= OnTextChanged;
            }
        }

        private static void OnPlaceholderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PlaceholderService.UpdatePlaceholderText((Control)d);
        }

        private static void OnItemSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (SimpleDropdownTextBox)d;
            // GetDefaultView returns null for a null source, which leaves filtering off. Otherwise
            // it returns the view shared by every consumer of that collection, so the filter that
            // AttemptFilter sets applies to them as well.
            textBox.collectionView = CollectionViewSource.GetDefaultView(textBox.ItemsSource);
        }
    }
}
