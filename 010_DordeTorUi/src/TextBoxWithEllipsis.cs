using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// A TextBox for a long value: LongText holds the whole value and Text what is shown. Setting
    /// LongText shows it; typing updates LongText.
    /// </summary>
    public class TextBoxWithEllipsis : TextBox
    {
        public static readonly DependencyProperty LongTextProperty = DependencyProperty.Register(nameof(LongText), typeof(string), typeof(TextBoxWithEllipsis),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((TextBoxWithEllipsis)d).Text = (string)e.NewValue));

        public string LongText
        {
            get => (string)GetValue(LongTextProperty);
            set => SetValue(LongTextProperty, value);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (IsKeyboardFocusWithin)
            {
                LongText = Text;
            }
        }
    }
}
