/*
 * Shows text from a HighlightedText value with each highlighted segment painted on a shared
 * background brush. A change to HighlightedText queues work on the dispatcher that rebuilds the
 * inlines through SetHighlightedText when segments exist, or falls back to plain FullText.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using JetBrains.Annotations;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui
{
    public class HighlightTextBlock : TextBlock
    {
        private static SolidColorBrush HighlightColor = ResourceHelper.FindResource("SearchHighlight80PercentOpacity", new SolidColorBrush(Colors.Transparent));

        public static readonly DependencyProperty HighlightedTextProperty = DependencyProperty.Register("HighlightedText", typeof(HighlightedText), typeof(HighlightTextBlock),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, UpdateHighlightedText));

        public HighlightedText HighlightedText {
            [CanBeNull] get { return (HighlightedText)GetValue(HighlightedTextProperty); }
            set { SetValue(HighlightedTextProperty, value); }
        }

        private static void UpdateHighlightedText(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // Runs at Background priority and reads HighlightedText when it executes, not
            // e.NewValue, so quick successive changes each rebuild from the latest value.
            System.Windows.Threading.Dispatcher.CurrentDispatcher.InvokeAsync(() =>
            {
                var @this = (HighlightTextBlock)d;
                if (@this.HighlightedText?.HighlightedSegments?.Any() == true) {
                    SetHighlightedText(@this);
                } else {
                    @this.Inlines.ClearIfNotEmpty();
                    // If HighlightedText or its FullText is null, the current Text stays.
                    @this.Text = @this.HighlightedText?.FullText ?? @this.Text;
                }
            }, DispatcherPriority.Background);
        }

        private static void SetHighlightedText([NotNull] HighlightTextBlock @this) {
            @this.Inlines.Clear();
            // coveredIndex is how far into FullText the inlines reach. Example: "hello world" with
            // one segment at Index 6, Text "world", yields plain "hello ", highlighted "world",
            // and coveredIndex 11, so no tail follows.
            int coveredIndex = 0;
            foreach (var segment in @this.HighlightedText.HighlightedSegments) {
                if (segment.Index > coveredIndex) {
                    @this.Inlines.Add(@this.HighlightedText.FullText.Substring(coveredIndex, segment.Index - coveredIndex));
                    coveredIndex += segment.Index - coveredIndex;
                }

                // The span shows segment.Text itself, not a slice of FullText.
                var span = new Span(new Run(segment.Text));
                span.Background = HighlightColor;
                @this.Inlines.Add(span);
                coveredIndex += segment.Text.Length;
            }

            if (coveredIndex < @this.HighlightedText.FullText.Length) {
                @this.Inlines.Add(@this.HighlightedText.FullText.Substring(coveredIndex, @this.HighlightedText.FullText.Length - coveredIndex));
            }
        }
    }
}
