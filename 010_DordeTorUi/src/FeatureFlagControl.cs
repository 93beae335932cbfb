/*
 * Holds two candidate elements, Enabled and Disabled, and a FlagEnabled switch that starts false.
 * The class itself never reads the flag; choosing between the elements is left to the default
 * style that the static constructor keys to this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// Shows "Enabled" control when FlagEnabled is true, and "Disabled" control otherwise
    /// </summary>
    public class FeatureFlagControl : ContentControl
    {
        /// <summary>
        /// Registered as attached with Inherits and no value by default; only the instance wrappers
        /// below give access, as no static Get or Set accessors exist for it or for Disabled.
        /// </summary>
        public static readonly DependencyProperty EnabledProperty = DependencyProperty.RegisterAttached("Enabled", typeof(UIElement), typeof(FeatureFlagControl), 
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty DisabledProperty = DependencyProperty.RegisterAttached("Disabled", typeof(UIElement), typeof(FeatureFlagControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// A plain property with no change callback, so flipping it triggers nothing in this class.
        /// </summary>
        public static readonly DependencyProperty FlagEnabledProperty = DependencyProperty.Register("FlagEnabled", typeof(bool), typeof(FeatureFlagControl), 
            new UIPropertyMetadata(false));

        static FeatureFlagControl() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FeatureFlagControl), new FrameworkPropertyMetadata(typeof(FeatureFlagControl)));
        }

        public UIElement Enabled
        {
            get { return (UIElement)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        public UIElement Disabled
        {
            get { return (UIElement)GetValue(DisabledProperty); }
            set { SetValue(DisabledProperty, value); }
        }

        public bool FlagEnabled
        {
            get { return (bool)GetValue(FlagEnabledProperty); }
            set { SetValue(FlagEnabledProperty, value); }
        }
    }
}
