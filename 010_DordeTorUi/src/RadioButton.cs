/*
 * Extends the standard radio button with one extra bool setting that its own default style can
 * read.
 */
using System.Windows;

namespace DordeTor.Ui
{
  public class RadioButton : System.Windows.Controls.RadioButton
  {
    public static readonly DependencyProperty HighlightSelectionWhenDisabledProperty;

    static RadioButton()
    {
      // False by default, so a disabled button follows the normal look unless this is turned on.
      HighlightSelectionWhenDisabledProperty = DependencyProperty.Register("HighlightSelectionWhenDisabled", typeof(bool), typeof(RadioButton),
        new PropertyMetadata(false));
      // Makes WPF look up a style keyed to this subclass rather than the base RadioButton style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(RadioButton), new FrameworkPropertyMetadata(typeof(RadioButton)));
    }

    public bool HighlightSelectionWhenDisabled
    {
      get { return (bool)GetValue(HighlightSelectionWhenDisabledProperty); }
      set { SetValue(HighlightSelectionWhenDisabledProperty, value); }
    }
  }
}
