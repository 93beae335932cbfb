/*
 * Renders a list of rich text segments as inline content. Plain segments become text runs, and
 * each mention becomes a templated presenter whose hyperlink opens the mention's navigation path.
 * Assigning TaggableText rebuilds every inline through its change callback, which calls
 * CreateMentionContainer, which uses GetMentionConfiguration to pick a data context and template.
 * Document mentions read DocumentProvider at that moment. A click first reports the mention
 * through HyperlinkClicked, then opens it in NavigationWindow or, when that is unset, in the
 * application's main window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Ui;
using DordeTor.Ui.AutomationPeers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using DordeTor.Windows;
using ReactiveUI;
using TextBlock = DordeTor.Ui.TextBlock;

namespace DordeTor.Components.Comments.Mentions
{
    public class TagAwareTextBlock : TextBlock
    {
        public Action<Mention> HyperlinkClicked { get; set; }

        /// <summary>
        /// The change callback rebuilds the inlines on each assignment. With the null default, the
        /// block has no inlines.
        /// </summary>
        public static readonly DependencyProperty TaggableTextProperty = DependencyProperty.Register(
            "TaggableText",
            typeof(List<IRichTextString>),
            typeof(TagAwareTextBlock),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, TaggableTextChanged));

        public static readonly
            DependencyProperty DocumentProviderProperty = DependencyProperty.Register(
            "DocumentProvider",
            typeof(IDocumentProvider),
            typeof(TagAwareTextBlock),
            new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty NavigationWindowProperty = DependencyProperty.Register(
            "NavigationWindow",
            typeof(IContainerWindow),
            typeof(TagAwareTextBlock),
            new FrameworkPropertyMetadata(null));

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new TagAwareTextBlockAutomationPeer(this);
        }

        public List<IRichTextString> TaggableText
        {
            get => (List<IRichTextString>)GetValue(TaggableTextProperty);
            set => SetValue(TaggableTextProperty, value);
        }


        private static void TaggableTextChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // Inlines are cleared before the null check, so assigning null empties the block
            // instead of keeping stale content.
            var textBlock = (TagAwareTextBlock)d;

            var taggableText = (List<IRichTextString>)e.NewValue;
            textBlock.Inlines.Clear();

            if (taggableText == null)
            {
                return;
            }

            foreach (var richTextString in taggableText)
            {
                if (richTextString is Mention mention)
                {
                    textBlock.CreateMentionContainer(mention);
                }
                else
                {
                    // A segment that is not a Mention adds only its DisplayString, as a plain text
                    // run.
                    textBlock.Inlines.Add(richTextString.DisplayString);
                }
            }


            // Mention presenters were wrapped in InlineUIContainer when added, so only they are
            // matched here. Aligning them to the text bottom keeps the mention chips on the line
            // with the surrounding runs.
            foreach (var inlineUiContainer in textBlock.Inlines.OfType<InlineUIContainer>())
            {
                inlineUiContainer.BaselineAlignment = BaselineAlignment.TextBottom;
            }
        }


        public IDocumentProvider DocumentProvider
        {
            get => (IDocumentProvider)GetValue(DocumentProviderProperty);
            set => SetValue(DocumentProviderProperty, value);
        }

        public IContainerWindow NavigationWindow
        {
            get => (IContainerWindow)GetValue(NavigationWindowProperty);
            set => SetValue(NavigationWindowProperty, value);
        }

        private void CreateMentionContainer(Mention mention)
        {
            var (dataContext, dataTemplate) = GetMentionConfiguration(mention);

            var contentPresenter = new ContentPresenter
            {
                Content = dataContext,
                ContentTemplate = dataTemplate,
                Margin = new Thickness(2, 0, 2, 0)
            };

            // Applying the template now builds the presenter's visual children immediately.
            // Without it, the descendant search below would find nothing before layout.
            contentPresenter.ApplyTemplate();

            Inlines.Add(contentPresenter);

            // Only the first template TextBlock and its first Hyperlink are used. If the template
            // has none, the mention is shown without click handling.
            var hyperlink = contentPresenter
                .FindVisualDescendants<DordeTor.Ui.TextBlock>()
                .FirstOrDefault()?.Inlines.OfType<Hyperlink>()
                .FirstOrDefault();

            if (hyperlink == null)
            {
                return;
            }

            hyperlink.NavigateUri = mention.NavigationPath.NavigateUri;
            // The lambda captures this mention, so each presenter's link opens its own path.
            hyperlink.RequestNavigate += (obj, args) =>
            {
                HyperlinkClicked?.Invoke(mention);

                if (NavigationWindow == null)
                {
                    Logger.LogError("NavigationWindow is not set falling back to App.Current");
                    // The fallback is stored in the property, so the error is logged once and
                    // later clicks reuse that window.
                    NavigationWindow = (IContainerWindow)App.Current.MainWindow;
                }

                NavigationWindow.Open(mention.NavigationPath);
                // Marking the event handled stops RequestNavigate from routing further after the
                // window has opened the path.
                args.Handled = true;
            };
        }

        /// <summary>
        /// A Document mention gets a DocumentViewModel built from the attachment looked up by
        /// ObjectUid and the mention's display text, and its template is chosen by view model type.
        /// Any other type uses the mention itself as content, with a template chosen by ObjectType.
        /// </summary>
        private (object, DataTemplate) GetMentionConfiguration(Mention mention)
        {
            object dataContext;
            DataTemplate dataTemplate;

            if (mention.ObjectType == TaggableObjectType.Document)
            {
                dataContext = new DocumentViewModel(
                    DocumentProvider.GetAttachmentByUid(mention.ObjectUid) as Document, mention.DisplayString);
                dataTemplate = ItemTemplateSelector.GetMentionItemTemplate(dataContext.GetType());
            }
            else
            {
                dataContext = mention;
                dataTemplate = ItemTemplateSelector.GetMentionItemTemplate(mention.ObjectType);
            }

            return (dataContext, dataTemplate);
        }
    }

    /// <summary>
    /// Exposes the mention presenters to UI automation alongside the text block's own children.
    /// </summary>
    public class TagAwareTextBlockAutomationPeer : TextBlockAutomationPeer
    {
        private readonly TagAwareTextBlock owner;

        public TagAwareTextBlockAutomationPeer(TagAwareTextBlock owner) : base(owner)
        {
            this.owner = owner;
        }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            IEnumerable<AutomationPeer> mentionPeers = AutomationPeerHelper.GetChildPeers(Owner);
            // The base children may be null, so EmptyIfNull turns that into an empty sequence
            // before the mention peers are appended.
            return base.GetChildrenCore().EmptyIfNull().Concat(mentionPeers).ToList();
        }
    }
}
