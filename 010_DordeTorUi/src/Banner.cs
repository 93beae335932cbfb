using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// A strip across the window that shows its content, such as a message and its buttons, while
    /// it is open.
    /// </summary>
    public class Banner : ContentControl
    {
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(BannerType), typeof(Banner), new FrameworkPropertyMetadata(BannerType.None));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(Banner), new FrameworkPropertyMetadata(false));

        static Banner()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Banner), new FrameworkPropertyMetadata(typeof(Banner)));
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public BannerType Type
        {
            get => (BannerType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }
    }
}
