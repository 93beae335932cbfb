/*
 * Helpers that turn strings, booleans and enum comparisons into Visibility values, using Collapsed
 * so hidden elements take no layout space. ResetBindings walks an element and its visual
 * descendants depth-first, uses GetDataBoundProperties to find each locally bound property, and
 * reapplies the same binding so it re-reads its source.
 */
using System.Collections;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using DordeTor.Ui;

namespace DordeTor.Utils
{
    public static class BindingExtensions
    {
        public static Visibility HideWhenEmpty(this string text)
        {
            return string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }
        
        public static void HideWhenEmpty(this TextBlock textBlock)
        {
            if (string.IsNullOrEmpty(textBlock.Text))
            {
                textBlock.Visibility = Visibility.Collapsed;
                return;
            }

            textBlock.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Enum.Equals needs both the same enum type and the same value, so two different enum
        /// types sharing a numeric value give Collapsed.
        /// </summary>
        public static void VisibleWhen(this UIElement element, System.Enum variable, System.Enum visibleWhen)
        {
            element.Visibility = variable.Equals(visibleWhen) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility ToVisibility(this bool visible)
        {
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility ToVisibilityInverted(this bool visible)
        {
            return !visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility ToVisibility(this string text)
        {
            return !string.IsNullOrEmpty(text) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility ToVisibilityInverted(this string text)
        {
            return !string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }
        
        public static void ResetBindings(this DependencyObject obj)
        {
            var properties = obj.GetDataBoundProperties();

            foreach (DependencyProperty prop in properties)
            {
                // The binding is read before clearing because ClearBinding removes it from the
                // property, leaving nothing to read afterwards.
                var binding = BindingOperations.GetBindingBase(obj, prop);
                BindingOperations.ClearBinding(obj, prop);
                // Setting the same binding object again creates a fresh binding expression, which
                // pulls the current source value.
                BindingOperations.SetBinding(obj, prop, binding);
            }

            var childCount = VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < childCount; i++)
            {
                try
                {
                    var child = VisualTreeHelper.GetChild(obj, i);
                    // Recursion resets each child's own bindings before moving to the next
                    // sibling.
                    child.ResetBindings();
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    // An invalid child index ends the walk over the remaining siblings instead of
                    // letting the exception escape.
                    break;
                }
            }
        }

        /// <summary>
        /// Lazily yields only data-bound properties that hold a local value; bindings applied
        /// through styles or templates are not local values and are skipped.
        /// </summary>
        public static IEnumerable GetDataBoundProperties(this DependencyObject element)
        {
            var localValueEnumerator = element.GetLocalValueEnumerator();
            while (localValueEnumerator.MoveNext())
            {
                var entry = localValueEnumerator.Current;
                if (BindingOperations.IsDataBound(element, entry.Property))
                {
                    yield return entry.Property;
                }
            }
        }
    }
}
