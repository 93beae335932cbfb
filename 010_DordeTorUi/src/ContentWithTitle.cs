/*
 * Shows content under a header made of a title and a subtitle, with optional inline content beside
 * them. OnApplyTemplate looks up the PART_Title and PART_Subtitle text blocks. The
 * property-changed callbacks then push title visibility, font type and brushes onto those blocks
 * once they exist. Changing the title brush also carries the subtitle brush along while both
 * blocks show the same brush object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui;

public class ContentWithTitle : ContentControl
{
        /// <summary>
        /// Null until OnApplyTemplate finds them. Every callback checks for null, so changes made
        /// before the template is applied are not pushed to the blocks by the callbacks.
        /// </summary>
        private TextBlock titleTextBlock = null;
        private TextBlock subtitleTextBlock = null;

        /// <summary>
        /// Header title text
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(ContentWithTitle),
                                        new PropertyMetadata(string.Empty, TitleTextChanged));

        public string Title
        {
                get => (string)GetValue(TitleProperty);

            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Optional text displayed next to the title.
        /// </summary>
        public static readonly DependencyProperty SubtitleProperty =
            DependencyProperty.Register("Subtitle", typeof(string), typeof(ContentWithTitle),
                                        new PropertyMetadata(string.Empty, TitleTextChanged));

        public string Subtitle
        {
                get => (string)GetValue(SubtitleProperty);

                set => SetValue(SubtitleProperty, value);
        }

        /// <summary>
        /// Sets the font-style of the title.
        /// </summary>
        public static readonly DependencyProperty FontTypeProperty =
            DependencyProperty.Register("FontType", typeof(FontTypes), typeof(ContentWithTitle),
                                        new PropertyMetadata(FontTypes.Base, FontTypeChanged));

        /// <summary>
        /// The new value is copied to the title block's Type when it changes; the default is
        /// FontTypes.Base.
        /// </summary>
        public FontTypes FontType
        {
                get => (FontTypes)GetValue(FontTypeProperty);

                set => SetValue(FontTypeProperty, value);
        }

        /// <summary>
        /// Color of the title
        /// </summary>
        public static readonly DependencyProperty TitleForegroundColorProperty =
            DependencyProperty.Register("TitleForegroundColor", typeof(Brush), typeof(ContentWithTitle),
                                        new PropertyMetadata(new SolidColorBrush(DordeTorColors.Black), TitleForegroundChanged));

        /// <summary>
        /// The default brush in the metadata is a single instance, shared by every control that
        /// keeps the default.
        /// </summary>
        public Brush TitleForegroundColor
        {
                get => (Brush)GetValue(TitleForegroundColorProperty);

                set => SetValue(TitleForegroundColorProperty, value);
        }

        /// <summary>
        /// Subtitle also optional color field.  If left blank it will default to the title color
        /// </summary>
        public static readonly DependencyProperty SubtitleForegroundColorProperty =
            DependencyProperty.Register("SubtitleForegroundColor", typeof(Brush), typeof(ContentWithTitle),
                                        new PropertyMetadata(new SolidColorBrush(DordeTorColors.Black), SubtitleForegroundChanged));

        /// <summary>
        /// Also set from TitleForegroundChanged when the subtitle block showed the same brush as
        /// the title block.
        /// </summary>
        public Brush SubtitleForegroundColor
        {
                get => (Brush)GetValue(SubtitleForegroundColorProperty);

                set => SetValue(SubtitleForegroundColorProperty, value);
        }

        /// <summary>
        /// Text wrapping applied to the title.
        /// </summary>
        public static readonly DependencyProperty TitleTextWrappingProperty =
            DependencyProperty.Register("TitleTextWrapping", typeof(TextWrapping), typeof(ContentWithTitle),
                                        new FrameworkPropertyMetadata(TextWrapping.NoWrap,
                                                                      FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Has no callback; changing it only marks arrange and render as affected.
        /// </summary>
        public TextWrapping TitleTextWrapping
        {
                get => (TextWrapping)GetValue(TitleTextWrappingProperty);
            set => SetValue(TitleTextWrappingProperty, value);
        }

        /// <summary>
        /// Add a UI element in line with the title and subtitle
        /// </summary>
        public static readonly DependencyProperty InlineTitleContentProperty =
            DependencyProperty.Register("InlineTitleContent", typeof(FrameworkElement), typeof(ContentWithTitle),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

        public FrameworkElement InlineTitleContent
        {
                get => (FrameworkElement)GetValue(InlineTitleContentProperty);

                set => SetValue(InlineTitleContentProperty, value);
        }

        static ContentWithTitle()
        {
                // The theme style for this type supplies the template that holds PART_Title and
                // PART_Subtitle.
                DefaultStyleKeyProperty.OverrideMetadata(typeof(ContentWithTitle), new FrameworkPropertyMetadata(typeof(ContentWithTitle)));
        }

        public override void OnApplyTemplate()
        {
                base.OnApplyTemplate();
                titleTextBlock = (TextBlock)GetTemplateChild("PART_Title");
                subtitleTextBlock = (TextBlock)GetTemplateChild("PART_Subtitle");

                // Refreshes the title block's visibility as soon as the block is found; unlike the
                // callback, this call passes no text.
                titleTextBlock?.UpdateVisibilityFromContent();
        }

        private static void TitleTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                var ctl = (ContentWithTitle)d;
                // Runs for both Title and Subtitle changes, and always passes the current Title.
                ctl.titleTextBlock?.UpdateVisibilityFromContent(ctl.Title);
        }

        private static void FontTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                var ctl = (ContentWithTitle)d;
                if (ctl.titleTextBlock != null)
                {
                        ctl.titleTextBlock.Type = (FontTypes)e.NewValue;
                }
        }

        private static void TitleForegroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                var ctl = (ContentWithTitle)d;
                if (ctl.titleTextBlock != null)
                {
                        // Brushes are compared by reference: when the subtitle block shows the
                        // very brush the title block shows, the subtitle follows the new title
                        // brush. Example: both show brush A and the title is set to B, so
                        // SubtitleForegroundColor becomes B too.
                        if (ctl.subtitleTextBlock != null && ctl.subtitleTextBlock.Foreground == ctl.titleTextBlock.Foreground)
                        {
                                // Setting the property runs SubtitleForegroundChanged, which
                                // applies the brush to the subtitle block.
                                ctl.SubtitleForegroundColor = (Brush)e.NewValue;
                        }

                        // The title block is updated after the comparison, so the check above sees
                        // the old title brush.
                        ctl.titleTextBlock.Foreground = (Brush)e.NewValue;
                }
        }

        private static void SubtitleForegroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                var ctl = (ContentWithTitle)d;
                if (ctl.subtitleTextBlock != null)
                {
                        // Only the subtitle block changes; the title block and
                        // TitleForegroundColor are left as they are.
                        ctl.subtitleTextBlock.Foreground = (Brush)e.NewValue;
                }
        }
}
