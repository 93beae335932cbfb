/*
 * A radio button carrying a header title, description and icon template, for display as a row in
 * expanders. Checking and grouping come from RadioButton; the three added properties only store
 * values for the default style keyed by the static constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// Creates a row-based radio button for use in expanders.
    /// </summary>
    public class ExpanderCommandRadioButton : RadioButton
    {
        /// <summary>
        /// The three header properties all default to null and have no change callbacks, so unset
        /// ones simply stay empty.
        /// </summary>
        public static readonly DependencyProperty HeaderTitleProperty = DependencyProperty.Register("HeaderTitle", typeof(string), typeof(ExpanderCommandRadioButton),
            new PropertyMetadata(null));

        public static readonly DependencyProperty HeaderDescriptionProperty = DependencyProperty.Register("HeaderDescription", typeof(string), typeof(ExpanderCommandRadioButton),
            new PropertyMetadata(null));

        public static readonly DependencyProperty HeaderIconTemplateProperty = DependencyProperty.Register("HeaderIconTemplate", typeof(DataTemplate), typeof(ExpanderCommandRadioButton),
            new PropertyMetadata(null));

        /// <summary>
        /// Without this override the control would pick up the plain RadioButton style instead of
        /// its own.
        /// </summary>
        static ExpanderCommandRadioButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ExpanderCommandRadioButton), new FrameworkPropertyMetadata(typeof(ExpanderCommandRadioButton)));
        }

        public string HeaderTitle
        {
            get => (string)GetValue(HeaderTitleProperty);
            set => SetValue(HeaderTitleProperty, value);
        }

        public string HeaderDescription
        {
            get => (string)GetValue(HeaderDescriptionProperty);
            set => SetValue(HeaderDescriptionProperty, value);
        }

        public DataTemplate HeaderIconTemplate
        {
            get => (DataTemplate)GetValue(HeaderIconTemplateProperty);
            set => SetValue(HeaderIconTemplateProperty, value);
        }
    }
}
