/*
 * Lets the user type a mention trigger character to open a dropdown of taggable objects, filtered
 * by what is typed after it, and turns a chosen object into an inline token in the rich text. Each
 * caret move with nothing selected runs CheckForPartialTag, whose call to GetLastPartialTag
 * filters the dropdown through AttemptFilter as a side effect. A pick from the list, or a fragment
 * equal to the sole remaining item's text, goes through TokenMatcher to ReplaceTextWithTokens,
 * which swaps the fragment and trigger for a ContentPresenter token. UpdateTextProperties rebuilds
 * PlainText and an escaped RichText from the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DordeTor.Controls;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Ui;
using DordeTor.Ui.Mentions;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Components.Comments.Mentions
{
    [System.ComponentModel.DefaultProperty("Content")]
    [System.Windows.Markup.ContentProperty("Content")]
    public class TaggableTextBox : SimpleDropdownTextBox, ITextBoxWithContent
    {
        /// <summary>
        /// Maps a picked list item to a token; a null result leaves the text unchanged.
        /// OnApplyTemplate falls back to DefaultTokenMatcher when nothing was set.
        /// </summary>
        public static readonly DependencyProperty TokenMatcherProperty = DependencyProperty.Register("TokenMatcher",
             typeof(TokenMatcherHandler), typeof(TaggableTextBox));

        public event EventHandler<TokenAddedEventArgs> TokenAdded;
        public event EventHandler<MentionTriggerType> MentionTriggerPressed;
        public event EventHandler<TaggableObjectType> TokenDeleted;

        public TokenMatcherHandler TokenMatcher
        {
            get => (TokenMatcherHandler)GetValue(TokenMatcherProperty);
            set => SetValue(TokenMatcherProperty, value);
        }

        /// <summary>
        /// Document text built by UpdateTextProperties, with tokens in their ToRichText form and
        /// typed backslashes and '&lt;' characters escaped.
        /// </summary>
        public static readonly DependencyProperty RichTextProperty = DependencyProperty.Register("RichText",
            typeof(string), typeof(TaggableTextBox), new PropertyMetadata(""));

        public string RichText
        {
            get => (string)GetValue(RichTextProperty);
            set => SetValue(RichTextProperty, value);
        }

        /// <summary>
        /// Set by AttemptFilter to the object and trigger type of a fragment that matched at least
        /// one item, and to null when nothing matches or the caret's run holds no trigger.
        /// </summary>
        public static readonly DependencyProperty CurrentPartialTagTypeProperty =
            DependencyProperty.Register("CurrentPartialTagType", typeof(PartialTagType),
                typeof(TaggableTextBox), new PropertyMetadata(default(PropertyChangedCallback)));

        public PartialTagType CurrentPartialTagType
        {
            get => (PartialTagType)GetValue(CurrentPartialTagTypeProperty);
            set => SetValue(CurrentPartialTagTypeProperty, value);
        }

        // this is required by the interface but the library (xaml) should determine multiline true or false
        bool ITextBox.AcceptsReturn
        {
            get => AcceptsReturn;
            set => AcceptsReturn = value;
        }

        public event EventHandler ActionButtonClicked;

        public System.EventHandler HasContentChanged;

        static TaggableTextBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TaggableTextBox),
                new FrameworkPropertyMetadata(typeof(TaggableTextBox)));
        }

        public TaggableTextBox()
        {
            // Tokens already in the document on load get deletion tracking; the copying handler
            // replaces the clipboard text.
            Loaded += TextBoxLoaded;
            simpleDropDown = false;
            DataObject.AddCopyingHandler(this, OnCopy);
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new TaggableTextBoxAutomationPeer(this);
        }

        #region ITextBox overrides

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Applying the template sets the default matcher only when none was set earlier.
            if (TokenMatcher == null)
            {
                TokenMatcher = DefaultTokenMatcher;
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            base.OnPreviewTextInput(e);

            // A trigger character typed while the dropdown is open raises no
            // MentionTriggerPressed.
            if (IsDropDownOpen)
            {
                return;
            }

            // Finds each trigger type whose trigger string equals the typed text; if several
            // match, only the first one EnumUtils.GetAllValues returns is reported.
            var triggerType = EnumUtils.GetAllValues<MentionTriggerType>().Where(x => x.ToTriggerString() == e.Text);
            if (triggerType.Any())
            {
                MentionTriggerPressed?.Invoke(this, triggerType.First());
            }
        }

        protected override void OnSelectionChanged(RoutedEventArgs e)
        {
            e.Handled = true;

            // Only a collapsed selection, a plain caret move, checks for a partial tag; while a
            // range is selected the dropdown state is left as it was.
            if (string.IsNullOrEmpty(Selection.Text))
            {
                CheckForPartialTag();
            }
        }

        #endregion

        /// <summary>
        /// Inserts a MentionHeader at the caret and moves the caret after it; text typed next is
        /// filtered by the header's own tag type in GetLastPartialTag rather than by trigger
        /// characters.
        /// </summary>
        public void InsertMentionHeader(PartialTagType partialTagType)
        {
            this.FullFocus();

            var headerContainer = new InlineUIContainer(new MentionHeader(partialTagType), CaretPosition)
            {
                BaselineAlignment = BaselineAlignment.TextBottom
            };

            CaretPosition = headerContainer.ContentEnd;
        }

        private void TextBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Gives tokens already present when the box loads the same Unloaded hook that
            // CreateTokenContainer adds to new tokens, so removing them also raises TokenDeleted.
            var textboxPresenterList = Document.GetNestedUIElements<ContentPresenter>();
            foreach (var presenter in textboxPresenterList)
            {
                presenter.Unloaded += OnTokenUnloaded;
            }
        }

        private void OnCopy(object sender, DataObjectCopyingEventArgs e)
        {
            // Rebuilds PlainText first, then puts the whole document's plain text into the Text
            // and UnicodeText formats, so tokens paste as their ToPlainText form.
            UpdateTextProperties();
            e.DataObject.SetData("Text", PlainText);
            e.DataObject.SetData("UnicodeText", PlainText);
        }

        /// <summary>
        /// Detaches the token Unloaded hooks that TextBoxLoaded attached.
        /// </summary>
        protected override void TextBoxUnloaded(object sender, RoutedEventArgs e)
        {
            base.TextBoxUnloaded(sender, e);
            var textboxPresenterList = Document.GetNestedUIElements<ContentPresenter>();
            foreach (var presenter in textboxPresenterList)
            {
                presenter.Unloaded -= OnTokenUnloaded;
            }
        }

        protected override void ActionButtonOnClick(object sender, RoutedEventArgs e)
        {
            base.ActionButtonOnClick(sender, e);
            ActionButtonClicked?.Invoke(this, e);
        }

        protected override void ListBoxOnSelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected item becomes a token; afterwards the dropdown closes and
            // focus returns to the text.
            if (listBox.SelectedItems.Count > 0)
            {
                PerformTokenMatch(listBox.SelectedItems[0], TokenAddSource.SelectFromList);
                IsDropDownOpen = false;
                this.FullFocus();
            }
        }

        /// <summary>
        /// Wraps any ITaggableObject in a TagTokenMatch; any other model gives null, which
        /// PerformTokenMatch ignores.
        /// </summary>
        public static TagTokenMatch DefaultTokenMatcher(object model)
        {
            var taggableModel = model as ITaggableObject;
            return taggableModel != null ? new TagTokenMatch(taggableModel) : null;
        }

        private void CheckForPartialTag()
        {
            var partialTag = GetLastPartialTag(CaretPosition);
            if (partialTag != null)
            {
                // Auto-completes when the filter leaves exactly one item whose text equals the
                // fragment ignoring case: typing "@bob" while only "Bob" remains inserts the token
                // at once, with source Keyboard.
                if (listBox.Items.Count == 1)
                {
                    var firstItem = collectionView.Cast<Object>().First();
                    string itemText = GetItemText(firstItem);

                    if (string.Equals(partialTag, itemText, StringComparison.OrdinalIgnoreCase))
                    {
                        IsDropDownOpen = false;
                        PerformTokenMatch(listBox.Items[0], TokenAddSource.Keyboard);
                        return;
                    }
                }

                // Otherwise the list is shown with its first row highlighted; the reset flag
                // forces layout so row 0 has a container after refiltering.
                OpenDropDown();
                listBox.SetHighlightedIndex(0, true);
            }
            else
            {
                // No fragment before the caret closes the dropdown.
                IsDropDownOpen = false;
            }
        }

        /// <summary>
        /// Walks every Paragraph in order and appends the same content to both builders, except
        /// that run and header text is escaped only in the rich one and tokens use ToPlainText or
        /// ToRichText. Non-paragraph blocks, and inlines other than runs, line breaks and UI
        /// containers, add nothing.
        /// </summary>
        protected override void UpdateTextProperties()
        {
            var plainStringBuilder = new System.Text.StringBuilder();
            var richStringBuilder = new System.Text.StringBuilder();
            foreach (Block block in Document.Blocks)
            {
                if (block is Paragraph para)
                {
                    foreach (Inline inline in para.Inlines)
                    {
                        if (inline is InlineUIContainer inlineContainer)
                        {
                            if (inlineContainer.Child is ContentPresenter contentPresenter)
                            {
                                if (contentPresenter.Content is ITaggableObject tokenModel)
                                {
                                    plainStringBuilder.Append(tokenModel.ToPlainText());
                                    richStringBuilder.Append(tokenModel.ToRichText());
                                    continue;
                                }
                            }

                            // A presenter whose content is not an ITaggableObject falls through to
                            // here; any container that is neither a token presenter nor a
                            // MentionHeader stops the rebuild with NotSupportedException.
                            if (inlineContainer.Child is MentionHeader header)
                            {
                                AppendTextToBuilders(header.Text);
                            }
                            else
                            {
                                throw new NotSupportedException(
                                    $"Unknown {nameof(InlineUIContainer)} within {nameof(TaggableTextBox)}. Child: {inlineContainer.Child.GetType()}");
                            }
                        }
                        else if (inline is Run run)
                        {
                            AppendTextToBuilders(run.Text);
                        }
                        else if (inline is LineBreak)
                        {
                            plainStringBuilder.AppendLine();
                            richStringBuilder.AppendLine();
                        }
                    }

                    // add new lines each block
                    if (block != Document.Blocks.LastBlock)
                    {
                        plainStringBuilder.Append(Environment.NewLine);
                        richStringBuilder.Append(Environment.NewLine);
                    }
                }
            }

            PlainText = plainStringBuilder.ToString();
            RichText = richStringBuilder.ToString();

            // Example: typed text a\<b stays a\<b in PlainText but becomes a\\\<b in RichText,
            // because backslashes are doubled before each '<' gets one backslash in front.
            void AppendTextToBuilders(string text)
            {
                plainStringBuilder.Append(text);

                // escape "\". these will need to be escaped when sent to the server, but only if necessary
                string escapedText = text.Replace(@"\", @"\\");
                // escape "<". "just in case" we want to echo these in other apps, this prevents accidental formatting
                richStringBuilder.Append(escapedText.Replace("<", "\\<"));
            }
        }

        private void PerformTokenMatch(object taggableObject, TokenAddSource source)
        {
            // A null TokenMatcher or a null match does nothing.
            var match = TokenMatcher?.Invoke(taggableObject);
            if (match != null)
            {
                ReplaceTextWithTokens(match, source);
            }
        }

        private void ReplaceTextWithTokens(TagTokenMatch token, TokenAddSource source)
        {
            // unsubscribe event otherwise text will reset
            TextChanged -= OnTextChanged;

            ITaggableObject tag = token.TokenViewModel;

            // Delete partial tag
            string partialTag = GetLastPartialTag(CaretPosition);
            // GetLastPartialTag runs again here and refilters the list; when it finds no fragment
            // nothing is deleted or inserted, though the space below is still added.
            if (partialTag != null)
            {
                CaretPosition.DeleteTextInRun(-partialTag.Length);

                // Delete trigger character
                string lastRunText = CaretPosition.GetTextInRun(LogicalDirection.Backward);
                // When the character before the deleted fragment is not this tag type's trigger,
                // the inline before the caret is removed instead, found the same way as in
                // TryGetPreviousInline; after InsertMentionHeader that inline is the header.
                if (!string.IsNullOrEmpty(lastRunText) &&
                    lastRunText.Substring(lastRunText.Length - 1) == tag.ObjectType.ToTriggerString())
                {
                    CaretPosition.DeleteTextInRun(-1);
                }
                else
                {
                    var relevantItem = CaretPosition.GetAdjacentElement(LogicalDirection.Backward);
                    if (!(relevantItem is InlineUIContainer))
                    {
                        relevantItem = (CaretPosition.Parent as Run)?.PreviousInline;
                    }

                    CaretPosition.Paragraph.Inlines.Remove((Inline)relevantItem);
                }

                TokenAdded?.Invoke(this, new TokenAddedEventArgs(token.TokenViewModel, source));

                var span = CreateTokenContainer(tag, CaretPosition);
                CaretPosition = span.ContentEnd;
            }

            if (!isDisposed)
            {
                TextChanged += OnTextChanged;
            }

            // Add space after span since we removed @ sign
            CaretPosition.GetInsertionPosition(LogicalDirection.Forward).InsertTextInRun(" ");
        }

        private string GetLastPartialTag(TextPointer textPointer)
        {
            var filtered = false;
            var searchString = textPointer.GetTextInRun(LogicalDirection.Backward);

            var previousInline = TryGetPreviousInline(textPointer);
            // Right after a MentionHeader, the whole run text before the caret is the fragment,
            // filtered by the header's tag type.
            if (previousInline is InlineUIContainer inlineUIContainer)
            {
                if (inlineUIContainer.Child is MentionHeader header)
                {
                    filtered = AttemptFilter(searchString, header.TagType.TriggerType, header.TagType.ObjectType);
                }
            }

            if (!filtered) // if the string is in a header, we don't want to process the trigger types
            {
                var matches = GetIndexesOfTypes(searchString)
                    .SelectMany(x => x)
                    .ToDictionary(pair => pair.Key, pair => pair.Value);

                // No trigger in the run clears CurrentPartialTagType.
                if (matches.Count == 0)
                {
                    CurrentPartialTagType = null;
                }

                while (!filtered && matches.Count > 0)
                {
                    var minIndex = matches.Keys.Min();
                    var lastTriggerChar = matches[minIndex];
                    matches.Remove(minIndex);
                    string partialTag = searchString.Substring(minIndex + 1);
                    filtered = AttemptFilter(partialTag, lastTriggerChar);

                    searchString = filtered ? partialTag : searchString;
                }
            }

            return filtered ? searchString : null;
        }

        /// <summary>
        /// Finds the inline just before a pointer: the UI container directly adjacent, or else the
        /// inline preceding the run that holds the pointer, so text typed after a header still
        /// finds the header.
        /// </summary>
        private static Inline TryGetPreviousInline(TextPointer textPointer)
        {
            var relevantItem = textPointer.GetAdjacentElement(LogicalDirection.Backward);
            if (!(relevantItem is InlineUIContainer))
            {
                relevantItem = (textPointer.Parent as Run)?.PreviousInline;
            }

            return (Inline)relevantItem;
        }

        /// <summary>
        /// Yields one position-to-type map per trigger type, built from the positions IndexOfAll
        /// finds for that trigger's string.
        /// </summary>
        private static IEnumerable<Dictionary<int, MentionTriggerType>> GetIndexesOfTypes(string text)
        {
            foreach (MentionTriggerType type in EnumUtils.GetAllValues<MentionTriggerType>())
            {
                yield return text.IndexOfAll(type.ToTriggerString(), true).ToDictionary(x => x, _ => type);
            }
        }

        /// <summary>
        /// Filters the collection view to items of the given object type, or, when that type is
        /// Unknown, to items whose type maps to the trigger; only items whose text contains the
        /// fragment ignoring case remain. Reports whether any item is left and records the pair in
        /// CurrentPartialTagType.
        /// </summary>
        protected override bool AttemptFilter(string partialTag, MentionTriggerType triggerType,
            TaggableObjectType objectType = TaggableObjectType.Unknown)
        {
            if (collectionView != null)
            {
                collectionView.Filter = x =>
                {
                    var xType = ((ITaggableObject)x).ObjectType;
                    var byString = objectType == TaggableObjectType.Unknown && xType.ToMentionTriggerType() == triggerType;
                    var byType = xType == objectType;

                    return (byString || byType) && ( // but only if it contains the partial tag
                        GetItemText(x)?.Contains(partialTag, StringComparison.InvariantCultureIgnoreCase) ??
                        false);
                };

                listBox.ScrollToTop();
            }

            // Without a collection view no filter is applied, so any item at all counts as a
            // match.
            var filtered = listBox.Items.Cast<Object>().Any();

            CurrentPartialTagType = filtered ? new PartialTagType(objectType, triggerType) : null;

            return filtered;
        }

        /// <summary>
        /// Builds a token: a ContentPresenter showing the model with TokenTemplate, or the
        /// selector's template for the model's type, wrapped in an InlineUIContainer that the
        /// constructor places at insertionPoint.
        /// </summary>
        private InlineUIContainer CreateTokenContainer(ITaggableObject tokenModel, TextPointer insertionPoint)
        {
            var elementPresenter = new ContentPresenter
            {
                Content = tokenModel,
                ContentTemplate =
                    TokenTemplate ?? ItemTemplateSelector.GetTokenTemplate(tokenModel.GetType()),
            };
            // Applying the template now builds the visual tree, so the Token inside can be found
            // and tagged with its model before the presenter is shown.
            elementPresenter.ApplyTemplate();

            elementPresenter.Unloaded += OnTokenUnloaded;

            var token = elementPresenter.FindVisualDescendants<Token>().FirstOrDefault();
            if (token != null)
            {
                token.Tag = tokenModel;
            }

            return new InlineUIContainer(elementPresenter, insertionPoint)
            {
                BaselineAlignment = BaselineAlignment.TextBottom
            };
        }

        /// <summary>
        /// Raises TokenDeleted with the object type of a token whose presenter unloaded; the cast
        /// expects the presenter to hold an ITaggableObject.
        /// </summary>
        private void OnTokenUnloaded(object sender, RoutedEventArgs args)
        {
            var elementPresenter = (ContentPresenter)sender;
            TokenDeleted?.Invoke(this, ((ITaggableObject)elementPresenter.Content).ObjectType);
        }

        /// <summary>
        /// Detaching the Unloaded hooks first means tokens removed by base.Clear raise no
        /// TokenDeleted.
        /// </summary>
        public override void Clear()
        {
            var textboxPresenterList = Document.GetNestedUIElements<ContentPresenter>();
            foreach (var presenter in textboxPresenterList)
            {
                presenter.Unloaded -= OnTokenUnloaded;
            }

            base.Clear();
        }
    }

    /// <summary>
    /// Automation peer whose children are the rich text box's own peers plus those
    /// AutomationPeerHelper.GetChildPeers returns for the owning control; a null base list counts
    /// as empty.
    /// </summary>
    public class TaggableTextBoxAutomationPeer : System.Windows.Automation.Peers.RichTextBoxAutomationPeer
    {
        private readonly TaggableTextBox owner;

        public TaggableTextBoxAutomationPeer(TaggableTextBox owner) : base(owner)
        {
            this.owner = owner;
        }

        protected override System.Collections.Generic.List<System.Windows.Automation.Peers.AutomationPeer> GetChildrenCore()
        {
            var children = (base.GetChildrenCore() ?? Enumerable.Empty<System.Windows.Automation.Peers.AutomationPeer>())
                .Concat(DordeTor.Ui.AutomationPeers.AutomationPeerHelper.GetChildPeers(this.Owner));

            return children.ToList();
        }
    }
}
