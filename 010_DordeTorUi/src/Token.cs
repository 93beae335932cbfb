/*
 * Provides a content control whose template may contain a button named PART_Button; clicks on that
 * button are raised again as the token's own Click event, with the token as sender. The dependency
 * properties only carry state for the template to bind to, and no code here acts on them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui
{
    public class Token : ContentControl
    {
        /// <summary>
        /// The template part currently hooked, kept so its handler can be removed when the template
        /// is reapplied.
        /// </summary>
        private Button button;

        // Control registration.
        // DependencyProperty: IsValid
        public static readonly DependencyProperty IsValidProperty =
            DependencyProperty.Register(
                "IsValid",
                typeof(bool),
                typeof(Token),
                new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty CanClickToDeleteProperty =
            DependencyProperty.Register(
                "CanClickToDelete",
                typeof(bool),
                typeof(Token),
                new FrameworkPropertyMetadata(false));

        // DependencyProperty: ContentColor
        public static readonly DependencyProperty ContentColorProperty =
            DependencyProperty.Register(
                "ContentColor",
                typeof(SolidColorBrush),
                typeof(Token),
                new FrameworkPropertyMetadata(new SolidColorBrush(Colors.White)));

        //RoutedEventHandler: Click
        public event RoutedEventHandler Click;

        // Constructor
        static Token()
        {
            // Override inherited Style
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Token), new FrameworkPropertyMetadata(typeof(Token)));
        }

        /// <summary>
        /// PART_Button is optional: a template without it leaves the field null and Click is never
        /// raised.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (button != null)
            {
                button.Click -= ButtonOnClick;
            }

            button = GetTemplateChild("PART_Button") as Button;
            if (button != null)
            {
                button.Click += ButtonOnClick;
            }
        }

        private void ButtonOnClick(object sender, RoutedEventArgs e)
        {
            // The button's RoutedEventArgs are passed on unchanged. Click is a plain CLR event,
            // not a routed one, so only direct subscribers to the token receive it.
            Click?.Invoke(this, e);
        }

        // Public properties
        public bool IsValid
        {
            get { return (bool)GetValue(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }

        public bool CanClickToDelete
        {
            get { return (bool)GetValue(CanClickToDeleteProperty); }
            set { SetValue(CanClickToDeleteProperty, value); }
        }

        /// <summary>
        /// The default brush is the single instance held in the metadata, shared by every token
        /// that does not set its own.
        /// </summary>
        public SolidColorBrush ContentColor
        {
            get { return (SolidColorBrush)GetValue(ContentColorProperty); }
            set { SetValue(ContentColorProperty, value); }
        }
    }
}
