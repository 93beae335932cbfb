/*
 * Attached flags for a TextBox that control the caret on focus: SelectAll selects all text, and
 * CursorToEnd moves the caret after the last character. Each flag's change callback subscribes or
 * unsubscribes shared GotFocus and LostFocus handlers. Those handlers defer the selection to the
 * dispatcher at Input priority. Losing focus collapses the selection to the start.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace DordeTor.Ui;

/// <summary>
/// Helper class representing what we need to do on on-focus and on-lost-focus.
/// </summary>
public static class CustomOnFocusBehavior
{
        public static readonly DependencyProperty CursorToEndProperty
                = DependencyProperty.RegisterAttached("SetCursorToEnd", typeof(bool), typeof(CustomOnFocusBehavior),
                                                      new UIPropertyMetadata(false, OnCursorToEndChanged));

        public static bool GetCursorToEnd(DependencyObject d)
        {
                return (bool)d.GetValue(CursorToEndProperty);
        }

        public static void SetCursorToEnd(DependencyObject d, bool value)
        {
                d.SetValue(CursorToEndProperty, value);
        }

        public static readonly DependencyProperty SelectAllProperty
                = DependencyProperty.RegisterAttached("SelectAll", typeof(bool), typeof(CustomOnFocusBehavior),
                                                      new UIPropertyMetadata(false, OnSelectAllChanged));

        public static bool GetSelectAll(DependencyObject d)
        {
                return (bool)d.GetValue(SelectAllProperty);
        }

        public static void SetSelectAll(DependencyObject d, bool value)
        {
                d.SetValue(SelectAllProperty, value);
        }

        private static void OnCursorToEndChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                SetFocusCallbacks(d, (bool)e.NewValue, (bool)e.OldValue, GetSelectAll(d));
        }

        private static void OnSelectAllChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
                SetFocusCallbacks(d, (bool)e.NewValue, (bool)e.OldValue, GetCursorToEnd(d));
        }

        /// <summary>
        /// Acts only when the value really changed. Handlers are added when this flag or the other
        /// one is on, and removed only when both are off. Only TextBox targets are handled; the
        /// cast throws for anything else.
        /// </summary>
        private static void SetFocusCallbacks(DependencyObject d, bool newValue, bool oldValue, bool otherCustomFocus)
        {
                var tb = (TextBox)d;
                if (newValue != oldValue)
                {
                        if (newValue || otherCustomFocus)
                        {
                                tb.GotFocus += TextBox_GotFocus;
                                tb.LostFocus += TextBox_LostFocus;
                        }
                        else
                        {
                                tb.GotFocus -= TextBox_GotFocus;
                                tb.LostFocus -= TextBox_LostFocus;
                        }
                }
        }

        private static void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
                var tb = (TextBox)sender;

                // SelectAll wins when both flags are set.
                if (GetSelectAll(tb))
                {
                        // Event handler will be called before the mouse handler.
                        // Using DispatcherPriority.Input ensures the SelectAll command runs after the mouse-click handler.
                        tb.Dispatcher.BeginInvoke(new System.Action(() => tb.SelectAll()), DispatcherPriority.Input);
                }
                else if (GetCursorToEnd(tb))
                {
                        // Collapses the selection to the end of the text. Example: Text "abc"
                        // gives Select(3, 0), which puts the caret after the last character.
                        tb.Dispatcher.BeginInvoke(new System.Action(() => tb.Select(tb.Text.Length, 0)), DispatcherPriority.Input);
                }
        }

        private static void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
                var tb = (TextBox)sender;
                // Deferred like the focus actions, then clears any selection and puts the caret at
                // position 0.
                tb.Dispatcher.BeginInvoke(new System.Action(() => tb.Select(0, 0)), DispatcherPriority.Input);
        }
}
