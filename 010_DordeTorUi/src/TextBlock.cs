using System.Windows;
using System.Windows.Automation.Peers;
using DordeTor.Ui.AutomationPeers;

namespace DordeTor.Ui
{
    public class TextBlock : System.Windows.Controls.TextBlock
    {
        /// <summary>
        /// Defaults to Header, and changing it forces a re-render.
        /// </summary>
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(FontTypes), typeof(TextBlock), new FrameworkPropertyMetadata(FontTypes.Header, FrameworkPropertyMetadataOptions.AffectsRender));

        static TextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(typeof(TextBlock)));
        }

        public void UpdateVisibilityFromContent()
        {
            UpdateVisibilityFromContent(Text);
        }

        public void UpdateVisibilityFromContent(string text)
        {
            // Both null and empty collapse the block, while whitespace-only text stays visible.
            Visibility = string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }

        public FontTypes Type
        {
            get => (FontTypes)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // Returns a custom peer in place of the default TextBlockAutomationPeer.
            return new AlwaysVisibleTextBlockAutomationPeer(this);
        }
    }
}
