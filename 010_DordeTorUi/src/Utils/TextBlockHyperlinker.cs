/*
 * Attached Text property for a TextBlock that shows the string as plain text. When the whole
 * string parses as an absolute http or https URI, the content is replaced with a clickable
 * hyperlink. Clicks go to ProcessUtils.SafeOpen and are marked handled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;

using DordeTor.Utils;

namespace DordeTor.Ui.Utils
{
    public static class TextBlockHyperlinker
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.RegisterAttached(
                "Text",
                typeof(string),
                typeof(TextBlockHyperlinker),
                new UIPropertyMetadata(
                    "",
                    TextChanged));

        public static string GetText(DependencyObject obj)
        {
            return (string)obj.GetValue(TextProperty);
        }

        public static void SetText(DependencyObject obj, string value)
        {
            obj.SetValue(TextProperty, value);
        }

        private static void TextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Setting the property on anything other than a TextBlock does nothing.
            if (sender is TextBlock textBlock)
            {
                var text = e.NewValue as string;

                // Plain text is set first, so a value such as "see notes" shows as-is. For a URL,
                // Inlines is cleared before the link is added so the text does not appear twice.
                textBlock.Text = text;

                // we can use Uri.TryCreate to prevent unnecessary exceptions
                if (Uri.TryCreate(text, UriKind.Absolute, out var uri))
                {
                    // then we can use a little quick-exclusion check to rule out anything that doesn't have http(s) scheme
                    if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    {
                        var link = new Hyperlink(new Run(text)) { NavigateUri = uri };
                        link.RequestNavigate += Hyperlink_RequestNavigate;

                        textBlock.Inlines.Clear();
                        textBlock.Inlines.Add(link);
                    }
                }
            }
        }

        private static void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // AbsoluteUri passes the normalized form of the parsed URI, not the raw string.
            ProcessUtils.SafeOpen(e.Uri.AbsoluteUri);
            e.Handled = true;
        }
    }
}
