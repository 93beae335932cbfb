/*
 * Exposes the title and its padding as dependency properties so the control's template can bind to
 * them.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// A DetailDrawer's title bar: its title content, padded.
    /// </summary>
    public class DetailDrawerTitleBar : Control
    {
        /// <summary>
        /// Both properties are registered without metadata, so TitleContent defaults to null and
        /// TitlePadding to a zero Thickness.
        /// </summary>
        public static readonly DependencyProperty TitleContentProperty = DependencyProperty.Register(nameof(TitleContent), typeof(object), typeof(DetailDrawerTitleBar));

        public static readonly DependencyProperty TitlePaddingProperty = DependencyProperty.Register(nameof(TitlePadding), typeof(Thickness), typeof(DetailDrawerTitleBar));

        /// <summary>
        /// Points the default style key at this type so WPF loads its template from the assembly's
        /// Generic.xaml; without this the plain Control style applies and the control draws
        /// nothing.
        /// </summary>
        static DetailDrawerTitleBar()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DetailDrawerTitleBar), new FrameworkPropertyMetadata(typeof(DetailDrawerTitleBar)));
        }

        public object TitleContent
        {
            get => GetValue(TitleContentProperty);
            set => SetValue(TitleContentProperty, value);
        }

        public Thickness TitlePadding
        {
            get => (Thickness)GetValue(TitlePaddingProperty);
            set => SetValue(TitlePaddingProperty, value);
        }
    }
}
