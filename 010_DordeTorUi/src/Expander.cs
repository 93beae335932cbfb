/*
 * Extends the WPF Expander with a ToggleButtonAlignment setting and its own default style key.
 */
using System.Windows;

namespace DordeTor.Ui
{
    /// <summary>
    /// Expands a UserControl or Decorator provided as the Content component of the control.
    /// </summary>
    public class Expander : System.Windows.Controls.Expander
    {
        public static DependencyProperty ToggleButtonAligmentProperty;

        static Expander()
        {
            // Keys the default style to this subclass so it does not reuse the base Expander's
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Expander), new FrameworkPropertyMetadata(typeof(Expander)));

            // Registered under the name ToggleButtonAlignment, which the CLR wrapper below
            // mirrors; the value defaults to Left.
            ToggleButtonAligmentProperty = DependencyProperty.Register("ToggleButtonAlignment", typeof(HorizontalAlignment), typeof(Expander),
                new PropertyMetadata(HorizontalAlignment.Left));
        }

        public HorizontalAlignment ToggleButtonAlignment
        {
            get => (HorizontalAlignment)GetValue(ToggleButtonAligmentProperty);
            set => SetValue(ToggleButtonAligmentProperty, value);
        }
    }
}
