/*
 * Adds a string Text dependency property, null by default, to the standard tab item; unlike the
 * other controls it keeps the base default style key.
 */
using System.Windows;

namespace DordeTor.Ui
{
    public class TabItem : System.Windows.Controls.TabItem
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TabItem), new UIPropertyMetadata(null));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
