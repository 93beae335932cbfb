/*
 * Each time the tooltip is about to open, checks whether the hosted TextBlock's text is wider than
 * the block, then either fills the tooltip with the text or cancels it.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui
{
    /// <summary>
    /// Holds a trimming TextBlock and shows its whole text as a tooltip while the text is cut off.
    /// Disposing it stops the tooltip.
    /// </summary>
    public class TextBlockTrimmer : ContentControl, IDisposable
    {
        public TextBlockTrimmer()
        {
            // ToolTipOpening is raised only while ToolTip is non-null; the empty string is never
            // shown, because the handler either replaces it or cancels the opening.
            ToolTip = string.Empty;
            ToolTipOpening += OnToolTipOpening;
        }

        private void OnToolTipOpening(object sender, ToolTipEventArgs e)
        {
            if (Content is System.Windows.Controls.TextBlock textBlock && IsTrimmed(textBlock))
            {
                ToolTip = textBlock.Text;
            }
            else
            {
                // Marking the event handled keeps the tooltip closed, which also covers Content
                // that is not a TextBlock.
                e.Handled = true;
            }
        }

        private static bool IsTrimmed(System.Windows.Controls.TextBlock textBlock)
        {
            var typeface = new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch);
            var text = new FormattedText(textBlock.Text ?? string.Empty, CultureInfo.CurrentCulture, textBlock.FlowDirection, typeface,
                textBlock.FontSize, textBlock.Foreground, VisualTreeHelper.GetDpi(textBlock).PixelsPerDip);
            // Measures the unwrapped text in the block's font and DPI: 180 px of text in a 120 px
            // block counts as trimmed, and null text measures 0.
            return text.Width > textBlock.ActualWidth;
        }

        public void Dispose()
        {
            ToolTipOpening -= OnToolTipOpening;
        }
    }
}
