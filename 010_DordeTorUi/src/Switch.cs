/*
 * A toggle button that fills a templated stateTextBlock with text for its checked state, chosen by
 * DefaultContent, whenever no Content is set. SetStateText is the single refresh point. Template
 * application, Loaded, content changes, checks, IsChecked changes and DefaultContent changes all
 * call it, and it does nothing until the template part has been found.
 */
using System.Windows;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui
{
    public class Switch : System.Windows.Controls.Primitives.ToggleButton
    {
        private TextBlock stateTextBlock;

        /// <summary>
        /// Defaults to None, which keeps the state text empty; changes refresh the text through
        /// DefaultContentChanged.
        /// </summary>
        public static readonly DependencyProperty DefaultContentProperty = DependencyProperty.Register(nameof(DefaultContent), typeof(BoolStateMode), typeof(Switch), new UIPropertyMetadata(BoolStateMode.None, DefaultContentChanged));

        /// <summary>
        /// No change callback, so changing it never refreshes the state text.
        /// </summary>
        public static readonly DependencyProperty SwitchLocationProperty = DependencyProperty.Register(nameof(SwitchLocation), typeof(Location), typeof(Switch), new PropertyMetadata(Location.Left));

        static Switch()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Switch), new FrameworkPropertyMetadata(typeof(Switch)));
        }

        public Switch()
        {
            Loaded += Switch_Loaded;
        }

        private void Switch_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes at once, so this refresh runs only on the first load.
            Loaded -= Switch_Loaded;
            SetStateText();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Null when the template has no part of that name, and SetStateText then skips; a part
            // of another type makes the cast throw.
            stateTextBlock = (TextBlock)GetTemplateChild("stateTextBlock");

            SetStateText();
        }

        private void SetStateText()
        {
            if (stateTextBlock is not null)
            {
                // Text shows only when a DefaultContent mode is chosen, no Content is set and
                // IsChecked has a value.
                if (DefaultContent != BoolStateMode.None && !HasContent && IsChecked.HasValue)
                {
                    stateTextBlock.Text = IsChecked.Value.ToStateModeString(DefaultContent);
                }
                else
                {
                    stateTextBlock.Text = string.Empty;
                }
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Covers every IsChecked change, including to false or null, which OnChecked does not
            // see; null clears the text.
            if (e.Property == IsCheckedProperty)
            {
                IsCheckedChanged();
            }
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            SetStateText();
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            SetStateText();
        }

        private void IsCheckedChanged()
        {
            SetStateText();
        }

        private static void DefaultContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (Switch)d;
            tabControl.SetStateText();
        }

        public BoolStateMode DefaultContent
        {
            get => (BoolStateMode)GetValue(DefaultContentProperty);
            set => SetValue(DefaultContentProperty, value);
        }

        public Location SwitchLocation
        {
            get => (Location)GetValue(SwitchLocationProperty);
            set => SetValue(SwitchLocationProperty, value);
        }
    }
}
