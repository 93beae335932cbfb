/*
 * Sets the inherited FlagEnabled from whether the logged-in user has the given user feature flag,
 * recomputing it each time Flag changes.
 */
using DordeTor.Foundation.Models;
using DordeTor.Ui;
using System.Windows;

namespace DordeTor.Controls
{
    public class UserFeatureFlagControl : FeatureFlagControl
    {
        public static readonly DependencyProperty FlagProperty = DependencyProperty.Register("Flag",
            typeof(DordeTorUserFeatureFlag?),
            typeof(UserFeatureFlagControl),
            new PropertyMetadata(null, OnFlagPropertyChanged)
        );

        public DordeTorUserFeatureFlag? Flag
        {
            get => (DordeTorUserFeatureFlag?)GetValue(FlagProperty);
            set => SetValue(FlagProperty, value);
        }

        private static void OnFlagPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (UserFeatureFlagControl)d;
            var userFeatureFlag = (DordeTorUserFeatureFlag?)e.NewValue;

            // False when Flag is null or DataModel is null. The result is fixed when Flag is set,
            // so later changes to the user's flags do not update it.
            var flagEnabled = userFeatureFlag.HasValue && (((App)Application.Current).DordeTorApplication.DataModel?.LoggedInUser.IsFeatureFlagEnabled(userFeatureFlag.Value) ?? false);
            control.FlagEnabled = flagEnabled;
        }
    }
}
