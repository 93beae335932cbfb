/*
 * Defines a content control whose look comes entirely from a style keyed to its own type, exposing
 * a title, a caption, an illustration and a colour switch as dependency properties. The class
 * holds no logic of its own; its properties only store values.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Ui.Assets;

namespace DordeTor.Ui
{
    public class PlaceholderControl : ContentControl
    {
        static PlaceholderControl()
        {
            // Without this override the control would use its base class's default style instead
            // of one keyed to PlaceholderControl.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PlaceholderControl), new FrameworkPropertyMetadata(typeof(PlaceholderControl)));
        }

        /// <summary>
        /// Title and Caption default to the empty string rather than null, while Illustration
        /// defaults to null and IsColor to false.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", 
            typeof(string), typeof(PlaceholderControl), new FrameworkPropertyMetadata(""));
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption",
            typeof(string), typeof(PlaceholderControl), new FrameworkPropertyMetadata(""));
        public static readonly DependencyProperty IllustrationProperty = DependencyProperty.Register("Illustration",
            typeof(IllustrationMetadata), typeof(PlaceholderControl));
        public static readonly DependencyProperty IsColorProperty = DependencyProperty.Register("IsColor",
            typeof(bool), typeof(PlaceholderControl), new FrameworkPropertyMetadata(false));

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        public string Caption
        {
            get => (string) GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }
        public IllustrationMetadata Illustration
        {
            get => (IllustrationMetadata) GetValue(IllustrationProperty);
            set => SetValue(IllustrationProperty, value);
        }
        public bool IsColor
        {
            get => (bool) GetValue(IsColorProperty);
            set => SetValue(IsColorProperty, value);
        }
    }
}
