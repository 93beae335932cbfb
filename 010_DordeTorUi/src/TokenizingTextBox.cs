/*
 * Shows a list of selected items as clickable token visuals inside a rich text box, and turns
 * typed or pasted text into more tokens. Each token is an InlineUIContainer holding a
 * ContentPresenter whose Content is the item. The code keeps those tokens in step with the
 * SelectedItems list both ways: list changes add or remove tokens, and deleting or clicking tokens
 * removes items. Text goes to the TokenMatcher callback, and its matches replace that text with
 * tokens. The text-change handler runs only while the box is not read-only, and handlers are
 * detached during the box's own edits and after Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DordeTor.Ui.Mentions;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using ReactiveUI;

namespace DordeTor.Ui
{
    /// <summary>
    /// PickState chooses among the four CommonStates below, in a fixed priority order.
    /// </summary>
    [TemplatePart(Name = "PART_PlaceholderContent", Type = typeof (TextBlock))]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
    public class TokenizingTextBox : RichTextBox, IDisposable, ITextBox
    {
        public const string NormalState = "Normal";
        public const string MouseOverState = "MouseOver";
        public const string FocusedState = "Focused";
        public const string DisabledState = "Disabled";
        /// <summary>
        /// True when the text before the caret is not blank or any item is selected; only
        /// OnTokenTextChanged sets it.
        /// </summary>
        public bool HasContent { get; private set; }
        /// <summary>
        /// Raised by OnTokenTextChanged, and only when HasContent actually flips.
        /// </summary>
        public EventHandler HasContentChanged;
        /// <summary>
        /// Raised only from a token click, with the removed item passed as the sender and empty
        /// args.
        /// </summary>
        public EventHandler TokenRemoved;
        /// <summary>
        /// Once set, SelectedItemsReset does nothing and ReplaceTextWithTokens no longer reattaches
        /// its handlers.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Receives text and whether the box has focus, and returns matches in text order;
        /// ReplaceTextWithTokens strips as many leading characters as the combined length of the
        /// matches' Text.
        /// </summary>
        public delegate List<TokenMatch> TokenMatcherHandler(string token, bool viewInFocus);

        /// <summary>
        /// Set from the PART_ContentHost template part in OnApplyTemplate, so it stays null until
        /// the template is applied.
        /// </summary>
        public ScrollViewer ScrollViewer { get; private set; }

        public static readonly DependencyProperty TokenMatcherProperty = DependencyProperty.Register("TokenMatcher",
            typeof (TokenMatcherHandler),
            typeof (TokenizingTextBox));

        /// <summary>
        /// When null, PerformTokenMatch does nothing and typed text stays plain text.
        /// </summary>
        public TokenMatcherHandler TokenMatcher
        {
            get => (TokenMatcherHandler) GetValue(TokenMatcherProperty);
            set => SetValue(TokenMatcherProperty, value);
        }

        public static readonly DependencyProperty TokenTemplateProperty = DependencyProperty.Register("TokenTemplate",
            typeof (DataTemplate),
            typeof (TokenizingTextBox));

        /// <summary>
        /// Template for each token's ContentPresenter; a Token element inside it is made
        /// click-to-delete by CreateTokenContainer.
        /// </summary>
        public DataTemplate TokenTemplate
        {
            get => (DataTemplate) GetValue(TokenTemplateProperty);
            set => SetValue(TokenTemplateProperty, value);
        }

        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems",
            typeof (IList),
            typeof (TokenizingTextBox), new PropertyMetadata(null, OnSelectedItemsPropertyChanged));

        /// <summary>
        /// Assigning a new list triggers SelectedItemsReset, which adds and removes tokens so the
        /// document matches the new list.
        /// </summary>
        public IList SelectedItems
        {
            get => (IList) GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register(
            "PlaceholderText",
            typeof (string), typeof (TokenizingTextBox),
            new PropertyMetadata(default(string), OnPlaceholderTextChanged));

        public string PlaceholderText
        {
            get => (string) GetValue(PlaceholderTextProperty);
            set => SetValue(PlaceholderTextProperty, value);
        }

        public static readonly DependencyProperty PlainTextProperty = DependencyProperty.Register("PlainText",
            typeof (string),
            typeof (TokenizingTextBox),
            new PropertyMetadata(""));

        /// <summary>
        /// Refreshed only by UpdateTextProperties, which runs on copy, so between copies it can lag
        /// behind the document.
        /// </summary>
        public string PlainText
        {
            get => (string) GetValue(PlainTextProperty);
            set => SetValue(PlainTextProperty, value);
        }

        /// <summary>
        /// Forwards ITextBox's AcceptsReturn to the RichTextBox property of the same name.
        /// </summary>
        bool ITextBox.AcceptsReturn
        {
            get => AcceptsReturn;
            set => AcceptsReturn = value;
        }


        /// <summary>
        /// Makes the box read-only by default and routes later IsReadOnly changes to
        /// OnIsReadOnlyChanged, which attaches or detaches the text-change handler.
        /// </summary>
        static TokenizingTextBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof (TokenizingTextBox),
                new FrameworkPropertyMetadata(typeof (TokenizingTextBox)));
            IsReadOnlyProperty.OverrideMetadata(typeof (TokenizingTextBox),
                new FrameworkPropertyMetadata(true, OnIsReadOnlyChanged));
        }

        public TokenizingTextBox()
        {
            IsDocumentEnabled = true;
            DataObject.AddCopyingHandler(this, OnCopy);
            DataObject.AddPastingHandler(this, OnPaste);

            // This equals the default, so no change callback fires, and AddOnTokenTextChanged
            // below subscribes nothing; editing starts only when IsReadOnly is later set to false.
            this.IsReadOnly = true;
            AddOnTokenTextChanged();

            Loaded += OnLoaded;
            IsEnabledChanged += OnIsEnabledChanged;
        }

        /// <summary>
        /// Priority is Disabled, then Focused, then MouseOver, then Normal; a disabled box shows
        /// Disabled even when it has focus.
        /// </summary>
        private void PickState()
        {
            if (!IsEnabled)
            {
                VisualStateManager.GoToState(this, DisabledState, true);
                return;
            }

            if (IsFocused || IsKeyboardFocused)
            {
                VisualStateManager.GoToState(this, FocusedState, true);
                return;
            }

            if (IsMouseOver)
            {
                VisualStateManager.GoToState(this, MouseOverState, true);
                return;
            }

            VisualStateManager.GoToState(this, NormalState, true);
        }

        private void OnIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            PickState();
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            PickState();
        }

        /// <summary>
        /// Going editable attaches OnTokenTextChanged and going read-only detaches it; the callback
        /// fires only on a real change, so the handler is not added twice.
        /// </summary>
        private static void OnIsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tokenizingTextBox = (TokenizingTextBox) d;

            if ((bool) e.NewValue == false)
            {
                tokenizingTextBox.AddOnTokenTextChanged();
            }
            else
            {
                tokenizingTextBox.RemoveOnTokenTextChanged();
            }
        }

        /// <summary>
        /// Callers that edit the document first call RemoveOnTokenTextChanged and then this, so the
        /// handler is attached at most once.
        /// </summary>
        private void AddOnTokenTextChanged()
        {
            if (!this.IsReadOnly)
            {
                this.TextChanged += OnTokenTextChanged;
            }
        }

        private void RemoveOnTokenTextChanged()
        {
            this.TextChanged -= OnTokenTextChanged;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The placeholder visibility can only be updated once the template exists.
            ScrollViewer = (ScrollViewer) this.GetTemplateChild("PART_ContentHost");
            this.UpdatePlaceholderVisibility();
        }

        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tokenizingTextBox = (TokenizingTextBox) d;
            var newList = (IList) e.NewValue;
            var oldList = (IList) e.OldValue;
            tokenizingTextBox.SelectedItemsReset(oldList, newList);
        }

        /// <summary>
        /// Syncs tokens to the given list: tokens whose item is absent are removed, and listed
        /// items without a token are appended at the end. The sync runs inside
        /// CollectionChangedEventDisabler with the old list, the new list and the change handler.
        /// </summary>
        private void SelectedItemsReset(IList oldList, IList selectedItems)
        {
            if (isDisposed == false)
            {
                oldList.CollectionChangedEventDisabler(selectedItems, SelectedItems_CollectionChanged,
                    () =>
                    {
                        var textRange = new TextRange(Document.ContentStart, Document.ContentEnd);
                        // Only the first paragraph is searched, matching where Add and
                        // ReplaceTextWithTokens put tokens; an empty document yields an empty
                        // list.
                        var tokens = textRange.Start.Paragraph?.Inlines.OfType<InlineUIContainer>()
                                                    .Select(x => (x.Child as ContentPresenter)?.Content).Where(x => x != null)
                                                    .ToList() ?? new List<object>();

                        // Copied to an array because Remove edits the inline collection that
                        // tokens was built from.
                        var toBeRemovedTokens =
                            tokens.Where(item => !selectedItems.Contains(item)).ToArray();
                        foreach (var toBeRemovedToken in toBeRemovedTokens)
                        {
                            Remove(toBeRemovedToken);
                        }

                        if (selectedItems.Count > 0)
                        {
                            var added = selectedItems.Cast<object>()
                                                     .Where(item => !tokens.Contains(item))
                                                     .ToArray();
                            Add(added);
                        }
                    });
            }
        }

        /// <summary>
        /// Runs on the ReactiveUI main-thread scheduler, because the list may change on another
        /// thread while the document may only be touched on the UI thread.
        /// </summary>
        private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                // A Reset carries no item lists, so the whole document is resynced against the
                // current list.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    SelectedItemsReset(SelectedItems, SelectedItems);
                }

                // A Replace fills both OldItems and NewItems, so it goes through both branches;
                // action items never get a token and are skipped.
                if (e.OldItems != null && e.OldItems.Count > 0)
                {
                    Remove(e.OldItems.Cast<object>()
                            .Where(x => x is IActionItem == false)
                            .ToArray());
                }

                if (e.NewItems != null && e.NewItems.Count > 0)
                {
                    Add(e.NewItems.Cast<object>().Where(x => x is IActionItem == false)
                            .ToArray());
                }
            });
        }

        /// <summary>
        /// Appends a token for each item that has none yet; existing tokens are matched by their
        /// presenter Content.
        /// </summary>
        private void Add(params object[] items)
        {
            // Moves the selection to the end so the caret sits after the appended tokens.
            Selection.Select(Document.ContentEnd, Document.ContentEnd);
            var textRange = new TextRange(Document.ContentStart, Document.ContentEnd);
            var tokens = textRange.Start.Paragraph.Inlines.OfType<InlineUIContainer>()
                                        .Select(x => (x.Child as ContentPresenter)?.Content).ToHashSet();

            foreach (var item in items)
            {
                if (tokens.Contains(item) == false)
                {
                    var inlineUIContainer = CreateTokenContainer(item);
                    textRange.Start.Paragraph.Inlines.Add(inlineUIContainer);
                }
            }
        }

        /// <summary>
        /// Removes every token whose Content equals the item, so duplicates of one item all go.
        /// </summary>
        private void Remove(params object[] items)
        {
            var textRange = new TextRange(Document.ContentStart, Document.ContentEnd);
            var inlineUIContainerCollection = textRange.Start.Paragraph.Inlines.OfType<InlineUIContainer>().ToList();
            foreach (var item in items)
            {
                var iileUIContainerItems =
                    inlineUIContainerCollection
                       .Where(x =>
                        {
                            var contentPresenter = x.Child as ContentPresenter;
                            if (contentPresenter == null)
                            {
                                return false;
                            }
                            else
                            {
                                return contentPresenter.Content.Equals(item);
                            }
                        }).ToArray();
                foreach (var containerItem in iileUIContainerItems)
                {
                    textRange.Start.Paragraph.Inlines.Remove(containerItem);
                }
            }
        }

        private void CaretToDocumentEnd()
        {
            CaretPosition = CaretPosition.DocumentEnd;
            ScrollToEnd();
        }

        /// <summary>
        /// Replaces the copied data with the plain-text form, which writes tokens as their display
        /// strings.
        /// </summary>
        private void OnCopy(object sender, DataObjectCopyingEventArgs e)
        {
            UpdateTextProperties();
            e.DataObject.SetData(DataFormats.Text, PlainText);
            e.DataObject.SetData(DataFormats.UnicodeText, PlainText);
        }

        /// <summary>
        /// A caret among the tokens is moved to the end first, so pasted text never lands between
        /// tokens.
        /// </summary>
        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            if (IsCaretWithinTokens())
            {
                CaretToDocumentEnd();
            }

            try
            {
                // Only this recipient format is handled here; for other formats the code above is
                // the only step.
                if (e.DataObject.GetFormats().Contains("Recipient SIP Format"))
                {
                    using (var stream = (MemoryStream)e.DataObject.GetData("Recipient SIP Format"))
                    {
                        stream.Position = 0;
                        // The payload is read as UTF-16 text, and trailing NUL characters from the
                        // buffer are trimmed off.
                        var emails = Encoding.Unicode.GetString(stream.ToArray())
                            .Trim('\0');
                        // Cancels the normal paste so the text is not inserted twice; AppendText
                        // adds it instead.
                        e.CancelCommand();
                        AppendText(emails);
                        CaretToDocumentEnd();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogError("Error decoding Recipient SIP Format", exc, e);
            }

            // Set even after a decode error, which is only logged.
            e.Handled = true;
        }

        /// <summary>
        /// On leaving, the whole document is offered to the matcher with viewInFocus false, so
        /// leftover text can still become tokens.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            var text = new TextRange(Document.ContentStart, Document.ContentEnd).Text;
            PerformTokenMatch(text, false);
            PickState();
        }

        /// <summary>
        /// Fires only while editable. Text typed among tokens is moved to the end, items whose
        /// tokens were deleted leave SelectedItems, the text before the caret is matched, and
        /// HasContent is refreshed.
        /// </summary>
        private void OnTokenTextChanged(object sender, TextChangedEventArgs e)
        {
            bool removed = e.Changes?.Any(x => x.RemovedLength > 0) == true;
            bool added = e.Changes?.Any(x => x.AddedLength > 0) == true;

            // workaround for caret inside token
            if (added)
            {
                if (IsCaretWithinTokens())
                {
                    // Detached because the edits below would otherwise raise this handler again
                    // from within itself.
                    RemoveOnTokenTextChanged();
                    foreach (var change in e.Changes.Where(x => x.AddedLength > 0))
                    {
                        // The typed text ends at the caret, so stepping back AddedLength
                        // characters gives its start; at the document start a null result falls
                        // back to an empty range.
                        var range = CaretPosition.GetPositionAtOffset(-change.AddedLength);
                        var textRange = new TextRange(range ?? CaretPosition, CaretPosition);
                        var endRange = new TextRange(CaretPosition.DocumentEnd, CaretPosition.DocumentEnd); 

                        endRange.Text = textRange.Text;
                        textRange.Text = "";
                    }

                    AddOnTokenTextChanged();
                    CaretToDocumentEnd();
                }
            }

            // workaround for backspace when one token remains
            if (removed)
            {
                var all = new TextRange(Document.ContentStart, Document.ContentEnd);
                var tokens = all.Start.Paragraph?.Inlines.OfType<InlineUIContainer>()
                                   .Select(c => c.Child).OfType<ContentPresenter>().Select(x => x.Content).ToList() ?? new List<object>();

                // When some tokens are still in the document, any selected item with no matching
                // token is dropped, such as after a backspace over a token. Action items never get
                // a token, so they stay selected.
                if (tokens.Count > 0)
                {
                    var toBeRemovedTokens =
                        SelectedItems.Cast<object>().Except(tokens).Where(x => x is IActionItem == false).ToArray();
                    foreach (var toBeRemovedToken in toBeRemovedTokens)
                    {
                        SelectedItems.Remove(toBeRemovedToken);
                    }
                }
                else if (SelectedItems?.Count > 0)
                {
                    // No tokens remain, such as after the last one is backspaced away, so every
                    // non-action item is dropped.
                    foreach (var toBeRemovedToken in SelectedItems.Cast<object>().Where(x => x is IActionItem == false).ToArray())
                    {
                        SelectedItems.Remove(toBeRemovedToken);
                    }
                }
            }

            // Only text up to the caret is matched, so a word still being typed after the caret is
            // not matched.
            var text = new TextRange(Document.ContentStart, CaretPosition).Text;
            PerformTokenMatch(text, true);

            // Example: blank text but two selected items gives true; blank text and an empty list
            // gives false.
            var hasContent = !string.IsNullOrWhiteSpace(text) || SelectedItems.Count > 0;
            if (HasContent != hasContent)
            {
                HasContent = hasContent;
                HasContentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// True when the selection starts at or before the end of the last token. Example: tokens A
        /// and B with the caret right after B gives true, while with no tokens the result is false.
        /// </summary>
        private bool IsCaretWithinTokens()
        {
            var all = new TextRange(Document.ContentStart, Document.ContentEnd);
            var lastContainer = all.Start.Paragraph?.Inlines.OfType<InlineUIContainer>().LastOrDefault();
            if (lastContainer !=null && Selection.Start.CompareTo(lastContainer.ContentEnd) <= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Nothing is replaced when the matcher returns no matches.
        /// </summary>
        private void PerformTokenMatch(string text, bool isFocused)
        {
            if (TokenMatcher != null)
            {
                var tokenMatches = TokenMatcher(text, isFocused);
                if (tokenMatches.Count > 0)
                {
                    ReplaceTextWithTokens(tokenMatches);
                }
            }
        }

        /// <summary>
        /// Turns matches into tokens placed right after the last existing token, adds their items
        /// to SelectedItems, and strips the matched text.
        /// </summary>
        private void ReplaceTextWithTokens(List<TokenMatch> tokens)
        {
            RemoveOnTokenTextChanged();
            var notifyingSelectedItems = SelectedItems as INotifyCollectionChanged;
            if (notifyingSelectedItems != null)
            {
                // Detached because SelectedItems.Add below would otherwise make the change handler
                // insert the same tokens a second time.
                notifyingSelectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
            }

            var all = new TextRange(Document.ContentStart, Document.ContentEnd);
            var lastContainer =
                all.Start.Paragraph?.Inlines.OfType<InlineUIContainer>().LastOrDefault();

            // The plain text after the last token, or the whole document when no tokens exist yet.
            var lastChild = new TextRange(lastContainer?.ContentEnd ?? Document.ContentStart, Document.ContentEnd);

            var newTrimmedText = lastChild.Text.TrimStart();
            lastChild.Text = newTrimmedText;

            var totalLength = new StringBuilder();

            var insertInlines = lastChild.Start.Paragraph.Inlines;
            // Reverse order keeps tokens in match order: lastContainer.NextInline becomes each
            // newly inserted token. Example: for matches A then B, B goes after the last token,
            // then A goes before B, giving A, B.
            foreach (var item in tokens.AsEnumerable().Reverse())
            {
                var tokenModel = item.TokenViewModel;
                totalLength.Append(item.Text);

                var containerWithToken = CreateTokenContainer(tokenModel);

                insertInlines.InsertBefore(lastContainer?.NextInline ?? insertInlines.FirstInline, containerWithToken);
                SelectedItems?.Add(tokenModel);
            }

            // Drops as many leading characters as the matches' texts hold in total. Example: texts
            // "ann;" and "bo;" give 7, so "ann;bo;" becomes an empty string.
            lastChild.Text = lastChild.Text.Substring(totalLength.Length).TrimEnd();

            CaretToDocumentEnd();

            // After Dispose the handlers stay detached.
            if (isDisposed == false)
            {
                AddOnTokenTextChanged();
                var reattachedSelectedItems = SelectedItems as INotifyCollectionChanged;
                if (reattachedSelectedItems != null)
                {
                    reattachedSelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
                }
            }
        }

        private InlineUIContainer CreateTokenContainer(object tokenModel)
        {
            var contentPresenter = new ContentPresenter {Content = tokenModel, ContentTemplate = TokenTemplate};
            // Builds the template visuals now, so the Token inside can be found and wired before
            // the presenter is shown.
            contentPresenter.ApplyTemplate();
            var token = contentPresenter.FindVisualDescendants<Token>().FirstOrDefault();
            if (token != null)
            {
                token.CanClickToDelete = true;
                token.Margin = new Thickness(0, 1, 2, 1);
                token.Click += OnTokenClick;
                // The item is kept in Tag so OnTokenClick knows which item to remove.
                token.Tag = tokenModel;
            }

            var inlineUiTokenContainer = new InlineUIContainer(contentPresenter)
            {
                BaselineAlignment = BaselineAlignment.TextBottom
            };

            return inlineUiTokenContainer;
        }

        /// <summary>
        /// Removing the item from SelectedItems lets the change handler delete the token; focus
        /// then returns to the box.
        /// </summary>
        private void OnTokenClick(object sender, RoutedEventArgs e)
        {
            var token = sender as Token;
            var item = token.Tag;
            SelectedItems.Remove(item);
            TokenRemoved?.Invoke(item, EventArgs.Empty);
            Focus();
        }

        /// <summary>
        /// Rebuilds PlainText from the document: tokens give their display strings and runs give
        /// their text, with line breaks for LineBreak inlines and between paragraphs. Blocks that
        /// are not paragraphs are skipped.
        /// </summary>
        protected virtual void UpdateTextProperties()
        {
            var plainStringBuilder = new StringBuilder();

            void AppendTextToBuilders(string text)
            {
                plainStringBuilder.Append(text);
            }

            foreach (var block in Document.Blocks)
            {
                if (block is Paragraph paragraph)
                {
                    foreach (var inline in paragraph.Inlines)
                    {
                        // Handle tokens
                        if (inline is InlineUIContainer container)
                        {
                            if (container.Child is ContentPresenter presenter
                                && presenter.Content is IRichTextString str)
                            {
                                // A space follows each token so that adjacent tokens stay apart in
                                // the text.
                                plainStringBuilder.Append(str.DisplayString).Append(' ');
                            }
                            else if (container.Child is MentionHeader header)
                            {
                                AppendTextToBuilders(header.Text);
                            }
                            else
                            {
                                // Every InlineUIContainer must hold a rich-text-string token or a
                                // mention header; any other child stops the rebuild.
                                throw new NotSupportedException(
                                    $"Unknown {nameof(InlineUIContainer)} within {nameof(TokenizingTextBox)}. Child: {container.Child.GetType()}");
                            }
                        }
                        // Handle run
                        else if (inline is Run run)
                        {
                            AppendTextToBuilders(run.Text);
                        }
                        else if (inline is LineBreak)
                        {
                            plainStringBuilder.AppendLine();
                        }
                    }

                    // No newline is added after the last block, so the text has no trailing line
                    // break.
                    if (block != Document.Blocks.LastBlock)
                    {
                        plainStringBuilder.Append(Environment.NewLine);
                    }
                }
            }

            PlainText = plainStringBuilder.ToString();
        }

        private static void OnPlaceholderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PlaceholderService.UpdatePlaceholderText((Control) d);
        }

        /// <summary>
        /// Detaches the text-change and list-change handlers; the isDisposed flag keeps later edits
        /// from attaching them again.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed == false)
            {
                isDisposed = true;
                RemoveOnTokenTextChanged();

                var notifyingSelectedItems = SelectedItems as INotifyCollectionChanged;
                if (notifyingSelectedItems != null)
                {
                    notifyingSelectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
                }
            }
        }
    }
}
