/*
 * Keeps the list's IsEnabled its own. WPF normally coerces IsEnabled to false under a disabled
 * parent, and this type's metadata swaps that coercion for one that returns the value unchanged.
 */
using System.Windows;

namespace DordeTor.Feature.Frameworks.ReferencePicker.Controls
{
    public class IgnoreParentEnablednessReferencesList : ReferencesList
    {
        static IgnoreParentEnablednessReferencesList()
        {
            IsEnabledProperty.OverrideMetadata(
                typeof(IgnoreParentEnablednessReferencesList),
                new UIPropertyMetadata(
                    true,
                    IsEnabledPropertyChanged,
                    CoerceIsEnabled));
        }

        private static void IsEnabledPropertyChanged(
            DependencyObject source,
            DependencyPropertyChangedEventArgs args)
        {
        }

        private static object CoerceIsEnabled(DependencyObject source, object value)
        {
            return value;
        }
    }
}
