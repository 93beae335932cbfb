/*
 * Helpers for framework elements: finding the nearest templated-parent ancestor of a given type,
 * and suspending a property's binding while an element has focus. While the binding is paused,
 * source changes don't reach the element. On focus loss the binding is restored, and any edited
 * value is pushed back to the source.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Ui.Utils
{
    public static class FrameworkElementExtensions
    {
        public static T FindTemplatedParent<T>(this FrameworkElement element) where T : FrameworkElement
        {
            // Starts from the element's templated parent, so the element itself is never returned
            // even if it is a T; null when the chain ends without a match.
            FrameworkElement fe = element.TemplatedParent as FrameworkElement;
            while (fe != null)
            {
                if (fe is T t)
                {
                    return t;
                }

                fe = fe.TemplatedParent as FrameworkElement;
            }

            return null;
        }

        public static void PauseBindingWhileFocused(this FrameworkElement element, DependencyProperty property)
        {
            // Shared by both handlers: the value captured on focus and the binding cleared then;
            // bindingToPause being null means nothing is paused.
            object existingValue = null;
            BindingExpression bindingToPause = null;
            element.GotFocus += (a, _) =>
            {
                existingValue = element.GetValue(property);
                bindingToPause = element.GetBindingExpression(property);

                if (bindingToPause == null)
                {
                    return;
                }

                // Clearing the binding also drops the bound value, so the captured value is
                // written back to keep the display unchanged while editing.
                BindingOperations.ClearBinding(element, property);
                element.SetValue(property, existingValue);
            };

            element.LostFocus += (a, _) =>
            {
                // Does nothing if a binding was attached again meanwhile or no binding was paused.
                if (BindingOperations.IsDataBound(element, property) || bindingToPause == null)
                {
                    return;
                }
                object newValue = element.GetValue(property);
                // Treats null before and after as unchanged; otherwise compares with Equals on the
                // value captured at focus.
                if (existingValue == null && newValue != null || existingValue != null && !existingValue.Equals(newValue))
                {
                    Logger.LogInfo($"Element value before focus = {existingValue}, after = {newValue}");
                    // The original Binding object is attached again, then the edited value is
                    // written and UpdateSource sends it to the source.
                    element.SetBinding(property, bindingToPause.ParentBinding);
                    element.SetValue(property, newValue);
                    element.GetBindingExpression(property).UpdateSource();
                    Logger.LogInfo($"Updated source to = {newValue}");
                }
                else
                {
                    Logger.LogInfo($"Element value was unchanged, just show the binding {bindingToPause.DataItem}");
                    element.SetBinding(property, bindingToPause.ParentBinding);
                    // With no edit, UpdateTarget refreshes the element from the source, so changes
                    // made to the source while paused now show.
                    element.GetBindingExpression(property).UpdateTarget();
                }
                // Marks the pause as finished, so a LostFocus without a preceding GotFocus returns
                // early.
                bindingToPause = null;
            };
        }

        /// <summary>
        /// Each call attaches a new pair of focus handlers to every element, so calling it twice on
        /// the same element adds two pairs.
        /// </summary>
        public static void PauseBindingWhileInFocus(this FrameworkElement[] elementArray, DependencyProperty property)
        {
            elementArray.ForEach(x => x.PauseBindingWhileFocused(property));
        }
    }
}
