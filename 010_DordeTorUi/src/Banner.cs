using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// A strip across the window that shows its content, such as a message and its buttons.
    /// </summary>
    public class Banner : ContentControl
    {
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(BannerType), typeof(Banner), new FrameworkPropertyMetadata(BannerType.None));

        static Banner()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Banner), new FrameworkPropertyMetadata(typeof(Banner)));
        }

        public BannerType Type
        {
            get => (BannerType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }
    }
}
