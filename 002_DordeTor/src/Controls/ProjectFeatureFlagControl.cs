/*
 * A feature-flag control whose flag is read from the application's current project. Setting Flag
 * asks that project whether the flag is enabled and stores the answer in FlagEnabled. Null or no
 * current project gives false.
 */
using DordeTor.Library.Utils;
using DordeTor.Foundation.Models;
using DordeTor.Ui;
using System.Windows;

namespace DordeTor.Controls
{
    public class ProjectFeatureFlagControl : FeatureFlagControl
    {

        public static readonly DependencyProperty FlagProperty =
            DependencyProperty.Register(nameof(Flag), typeof(DordeTorProjectFeatureFlag?), typeof(ProjectFeatureFlagControl),
                new PropertyMetadata(null, OnFlagPropertyChanged));

        public DordeTorProjectFeatureFlag? Flag
        {
            get => (DordeTorProjectFeatureFlag?)GetValue(FlagProperty);
            set => SetValue(FlagProperty, value);
        }

        private static void OnFlagPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ProjectFeatureFlagControl)d;
            // A null Flag leaves the content hidden.
            if (!(e.NewValue is DordeTorProjectFeatureFlag flag))
            {
                control.FlagEnabled = false;
                return;
            }
            // The project is read only when Flag changes. Switching projects later does not update
            // FlagEnabled.
            var app = (App)Application.Current;
            var project = app.DordeTorApplication.CurrentProject;
            // With no current project, the null-conditional call gives null and the result falls
            // back to false.
            var enabled = project?.IsFeatureFlagEnabled(flag) ?? false;
            control.FlagEnabled = enabled;
        }
    }
}
