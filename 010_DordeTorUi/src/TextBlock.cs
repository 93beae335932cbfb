/*
 * A text block with extra dependency properties for font type, a named style resource and a preset
 * name, plus helpers that collapse it when its text is empty. It uses a default style keyed on
 * this type and supplies its own automation peer.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using DordeTor.Ui.AutomationPeers;

namespace DordeTor.Ui
{
    public class TextBlock : System.Windows.Controls.TextBlock
    {
        /// <summary>
        /// Defaults to FontTypes.Header; AffectsRender re-renders on change.
        /// </summary>
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(FontTypes), typeof(TextBlock), new FrameworkPropertyMetadata(FontTypes.Header, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Theme names the text style resource the block takes ("TextDefault", "TextXs"); Preset
        /// names the list item preset the block is laid out for.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register(nameof(Theme), typeof(string), typeof(TextBlock), new FrameworkPropertyMetadata(null, (d, e) => ((TextBlock)d).SetResourceReference(StyleProperty, e.NewValue)));

        public static readonly DependencyProperty PresetProperty = DependencyProperty.Register(nameof(Preset), typeof(string), typeof(TextBlock));

        static TextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(typeof(TextBlock)));
        }

        public void UpdateVisibilityFromContent()
        {
            // Visibility does not follow Text on its own; a caller must invoke this after changing
            // the text.
            UpdateVisibilityFromContent(Text);
        }

        public void UpdateVisibilityFromContent(string text)
        {
            // Example: null or "" collapses the block, while " " keeps it visible.
            Visibility = string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }

        public string Theme
        {
            get => (string)GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }

        public string Preset
        {
            get => (string)GetValue(PresetProperty);
            set => SetValue(PresetProperty, value);
        }

        public FontTypes Type
        {
            get => (FontTypes)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new AlwaysVisibleTextBlockAutomationPeer(this);
        }
    }
}
