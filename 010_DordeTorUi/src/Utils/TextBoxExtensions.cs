/*
 * Visibility helpers for custom text boxes. One shows or removes a placeholder in the box's
 * ScrollViewer, as PlaceholderService decides. The other switches between an icon, an action
 * button and a clear button based on Content and Text.
 */
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui.Utils
{
    public static class TextBoxExtensions
    {
        public static void UpdatePlaceholderVisibility(this ITextBox textBox)
        {
            // check for oddball cases
            if (textBox is Control control
                && PlaceholderService.ShouldShowPlaceholder(control))
            {
                PlaceholderService.ShowPlaceholder(textBox.ScrollViewer);
            }
            else
            {
                PlaceholderService.RemovePlaceholder(textBox.ScrollViewer);
            }
        }

        public static void UpdateContentVisibility(this ITextBoxWithContent textbox)
        {
            // Nothing changes unless all three parts are non-null.
            if (textbox.IconContent != null && textbox.ActionButton != null && textbox.ClearButton != null)
            {
                // With an Icon as content, the icon part stays collapsed and the buttons swap:
                // empty text shows the action button, any text shows the clear button. Hidden
                // keeps the hidden button's layout space, unlike Collapsed. Other non-null content
                // shows only the icon part; null content hides all three.
                if (textbox.Content is Icon)
                {
                    textbox.IconContent.Visibility = Visibility.Collapsed;

                    if (string.IsNullOrEmpty(textbox.Text))
                    {
                        textbox.ActionButton.Visibility = Visibility.Visible;
                        textbox.ClearButton.Visibility = Visibility.Hidden;
                    }
                    else if (!string.IsNullOrEmpty(textbox.Text))
                    {
                        textbox.ActionButton.Visibility = Visibility.Hidden;
                        textbox.ClearButton.Visibility = Visibility.Visible;
                    }
                }
                else if (textbox.Content != null)
                {
                    textbox.IconContent.Visibility = Visibility.Visible;
                    textbox.ClearButton.Visibility = Visibility.Collapsed;
                    textbox.ActionButton.Visibility = Visibility.Collapsed;
                }
                else
                {
                    textbox.IconContent.Visibility = Visibility.Collapsed;
                    textbox.ClearButton.Visibility = Visibility.Collapsed;
                    textbox.ActionButton.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
