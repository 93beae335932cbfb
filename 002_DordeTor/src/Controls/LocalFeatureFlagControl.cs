using DordeTor.Library;
using DordeTor.Ui;
using System.Windows;

namespace DordeTor.Controls
{
    public class LocalFeatureFlagControl : FeatureFlagControl
    {
        /// <summary>
        /// The default flag is None, which names no flag; since the callback runs only on a change,
        /// FlagEnabled keeps its false default until Flag is set to another value.
        /// </summary>
        public static readonly DependencyProperty FlagProperty =
            DependencyProperty.Register(nameof(Flag), typeof(FeatureFlag), typeof(LocalFeatureFlagControl),
                new PropertyMetadata(FeatureFlag.None, OnFlagPropertyChanged));

        public FeatureFlag Flag
        {
            get => (FeatureFlag)GetValue(FlagProperty);
            set => SetValue(FlagProperty, value);
        }

        private static void OnFlagPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LocalFeatureFlagControl)d;
            var flag = (FeatureFlag)e.NewValue;
            // Read once when the flag changes; a later change to the configuration does not update
            // FlagEnabled.
            var enabled = Configuration.IsFeatureFlagEnabled(flag);
            control.FlagEnabled = enabled;
        }
    }
}
