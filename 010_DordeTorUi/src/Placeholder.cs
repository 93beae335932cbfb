/*
 * Shows placeholder content as an adorner over WPF input controls while they are empty. Setting
 * the attached Placeholder property hooks Loaded and Unloaded. On load, SetupPlaceholder
 * subscribes to the change event that fits the control's kind. Each change re-runs
 * ShouldShowPlaceholder and adds or removes a PlaceholderAdorner on the control's adorner layer.
 * Controls of type ITextBox get the adorner on their ScrollViewer instead. A shared static
 * dictionary maps each item container generator back to its ItemsControl, and unloading undoes the
 * subscriptions and drops the adorner.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using DordeTor.Ui.Utils;

namespace DordeTor.Ui
{
    public static class PlaceholderService
    {
        /// <summary>
        /// Typed as object so any content, text or element, can be shown through the adorner's
        /// ContentPresenter; the default is an empty string, and every change of value runs
        /// PlaceholderPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty PlaceholderProperty =
            DependencyProperty.RegisterAttached(
                "Placeholder",
                typeof(object),
                typeof(PlaceholderService),
                new FrameworkPropertyMetadata(string.Empty, PlaceholderPropertyChanged));

        /// <summary>
        /// Keyed by ItemContainerGenerator because that is the sender of ItemsChanged; entries stay
        /// until UnsetupPlaceholder removes them, and Dictionary.Add throws on a key already
        /// present, so setup and unsetup must alternate.
        /// </summary>
        private static readonly Dictionary<object, System.Windows.Controls.ItemsControl> itemsControls = new Dictionary<object, System.Windows.Controls.ItemsControl>();

        public static object GetPlaceholder(Control control)
        {
            return control.GetValue(PlaceholderProperty);
        }

        public static void SetPlaceholder(Control control, object value)
        {
            control.SetValue(PlaceholderProperty, value);
        }

        private static void PlaceholderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (Control)d;

            // Removing before adding keeps one Loaded and one Unloaded handler however often the
            // property changes; removing a handler that was never attached does nothing.
            control.Loaded -= ControlLoaded;
            control.Unloaded -= ControlUnloaded;
            control.Loaded += ControlLoaded;
            control.Unloaded += ControlUnloaded;

            // Undoes any earlier setup so the ControlLoaded call below does not attach handlers or
            // add the dictionary entry a second time.
            UnsetupPlaceholder(d);

            // Loaded will not fire again for a control that is already loaded, so the load path
            // runs here; the old adorner is removed first because ShowPlaceholder adds one only
            // when none exists, which would keep the old content.
            if (control.IsLoaded)
            {
                RemovePlaceholder(control);
                ControlLoaded(control, null);
            }
        }

        /// <summary>
        /// Mirrors SetupPlaceholder step for step and returns the element it actually worked on,
        /// which for a ScrollViewer can be the TextBoxBase found by VisualTreeEx.
        /// </summary>
        private static DependencyObject UnsetupPlaceholder(DependencyObject d)
        {
            if (d is ScrollViewer)
            {
                var parent = VisualTreeEx.FindAncestorOrSelf<TextBoxBase>(d);
                if (parent != null)
                {
                    d = parent;
                }
            }

            if (d is ComboBox || d is TextBox || d is PasswordBox || d is RichTextBox)
            {
                ((Control)d).IsVisibleChanged -= ControlIsVisibleChanged;
            }

            // TextBox and RichTextBox take the TextBoxBase branch. ComboBox is an ItemsControl
            // too, but its branch comes first, so it is judged by text and not by items.
            if (d is TextBoxBase textBoxBase)
            {
                textBoxBase.TextChanged -= TextChanged;
            }
            else if (d is ComboBox comboBox)
            {
                // The new delegate wraps the same static method, so it compares equal to the one
                // passed to AddHandler and the removal matches.
                comboBox.RemoveHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(TextChanged));
            }
            else if (d is PasswordBox passwordBox)
            {
                passwordBox.PasswordChanged -= PasswordChanged;
            }
            else if (d is System.Windows.Controls.ItemsControl itemsControl)
            {
                itemsControl.ItemContainerGenerator.ItemsChanged -= ItemsChanged;
                itemsControls.Remove(itemsControl.ItemContainerGenerator);
                // ItemsSource has no change event of its own, so a property descriptor is used to
                // add and remove a value-changed callback.
                var dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, itemsControl.GetType());
                dependencyPropertyDescriptor.RemoveValueChanged(itemsControl, ItemsSourceChanged);
            }

            return d;
        }

        private static DependencyObject SetupPlaceholder(DependencyObject d)
        {
            if (d is ScrollViewer)
            {
                var parent = VisualTreeEx.FindAncestorOrSelf<TextBoxBase>(d);
                if (parent != null)
                {
                    d = parent;
                }
            }

            if (d is ComboBox || d is TextBox || d is PasswordBox || d is RichTextBox)
            {
                ((Control)d).IsVisibleChanged += ControlIsVisibleChanged;
            }

            if (d is TextBoxBase textBoxBase)
            {
                textBoxBase.TextChanged += TextChanged;
            }
            else if (d is ComboBox comboBox)
            {
                comboBox.AddHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(TextChanged));
            }
            else if (d is PasswordBox passwordBox)
            {
                passwordBox.PasswordChanged += PasswordChanged;
            }
            else if (d is System.Windows.Controls.ItemsControl itemsControl)
            {
                itemsControl.ItemContainerGenerator.ItemsChanged += ItemsChanged;
                itemsControls.Add(itemsControl.ItemContainerGenerator, itemsControl);
                var dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, itemsControl.GetType());
                dependencyPropertyDescriptor.AddValueChanged(itemsControl, ItemsSourceChanged);
            }

            return d;
        }

        private static void ControlLoaded(object sender, RoutedEventArgs e)
        {
            // The cast holds because SetupPlaceholder returns either the sender or a TextBoxBase
            // ancestor, both of which are Controls.
            var control = (Control)SetupPlaceholder((DependencyObject)sender);

            if (ShouldShowPlaceholder(control))
            {
                ShowPlaceholder(control);
            }
            else
            {
                RemovePlaceholder(control);
            }
        }

        private static void ControlUnloaded(object sender, RoutedEventArgs e)
        {
            var control = (Control)UnsetupPlaceholder((DependencyObject)sender);
            RemovePlaceholder(control);
        }

        /// <summary>
        /// ShouldShowPlaceholder always answers false for a hidden control, so hiding removes the
        /// adorner and becoming visible re-checks emptiness.
        /// </summary>
        private static void ControlIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var isVisible = (bool)e.NewValue;
            var control = (Control)sender;

            if (!isVisible)
            {
                RemovePlaceholder(control);
            }
            else if (ShouldShowPlaceholder(control))
            {
                ShowPlaceholder(control);
            }
        }

        /// <summary>
        /// The event args are never read, which lets PasswordChanged pass null.
        /// </summary>
        private static void TextChanged(object sender, TextChangedEventArgs e)
        {
            var control = (Control)sender;
            if (ShouldShowPlaceholder(control))
            {
                ShowPlaceholder(control);
            }
            else
            {
                RemovePlaceholder(control);
            }
        }

        private static void PasswordChanged(object sender, RoutedEventArgs e)
        {
            TextChanged(sender, null);
        }

        /// <summary>
        /// The sender is the ItemContainerGenerator, so the dictionary is needed to reach the
        /// ItemsControl.
        /// </summary>
        private static void ItemsChanged(object sender, ItemsChangedEventArgs e)
        {
            if (itemsControls.TryGetValue(sender, out var itemsControl))
            {
                // Only the control's current item count decides here. The control's visibility is not
                // checked.
                if (itemsControl.Items.Count > 0)
                {
                    RemovePlaceholder(itemsControl);
                }
                else
                {
                    ShowPlaceholder(itemsControl);
                }
            }
        }

        /// <summary>
        /// Only whether ItemsSource is null counts: an empty but non-null source still hides the
        /// placeholder.
        /// </summary>
        private static void ItemsSourceChanged(object sender, System.EventArgs e)
        {
            var itemsControl = (System.Windows.Controls.ItemsControl)sender;
            if (itemsControl.ItemsSource != null)
            {
                RemovePlaceholder(itemsControl);
            }
            else
            {
                ShowPlaceholder(itemsControl);
            }
        }

        /// <summary>
        /// Replaces the first PlaceholderAdorner with a fresh one so new placeholder content shows;
        /// if no placeholder adorner is present, nothing is added.
        /// </summary>
        public static void UpdatePlaceholderText(Control control)
        {
            if (control is ITextBox textBox)
            {
                control = textBox.ScrollViewer;
            }
            // An ITextBox whose ScrollViewer is null leaves nothing to adorn.
            if (control == null)
            {
                return;
            }

            var layer = AdornerLayer.GetAdornerLayer(control);
            var adorners = layer?.GetAdorners(control);

            if (adorners != null)
            {
                foreach (var adorner in adorners)
                {
                    if (adorner is PlaceholderAdorner)
                    {
                        adorner.Visibility = Visibility.Hidden;
                        layer.Remove(adorner);
                        layer.Add(new PlaceholderAdorner(control, GetPlaceholder(control)));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes every PlaceholderAdorner on the element, not just the first, so stray duplicates
        /// are cleared too.
        /// </summary>
        public static void RemovePlaceholder(UIElement control)
        {
            if (control is ITextBox textBox)
            {
                control = textBox.ScrollViewer;
            }
            var layer = AdornerLayer.GetAdornerLayer(control);
            var adorners = layer?.GetAdorners(control);

            if (adorners != null)
            {
                foreach (var adorner in adorners)
                {
                    if (adorner is PlaceholderAdorner)
                    {
                        adorner.Visibility = Visibility.Hidden;
                        layer.Remove(adorner);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an adorner only when the element has an adorner layer and carries no
        /// PlaceholderAdorner yet, so repeated calls never stack placeholders.
        /// </summary>
        public static void ShowPlaceholder(Control control)
        {
            if (control is ITextBox textBox)
            {
                control = textBox.ScrollViewer;
            }

            var layer = AdornerLayer.GetAdornerLayer(control);
            if (layer != null)
            {
                var adorners = layer.GetAdorners(control);
                if (adorners == null || !adorners.OfType<PlaceholderAdorner>().Any())
                {
                    layer.Add(new PlaceholderAdorner(control, GetPlaceholder(control)));
                }
            }
        }

        /// <summary>
        /// Decides emptiness by control kind. A hidden control never shows a placeholder.
        /// </summary>
        public static bool ShouldShowPlaceholder(Control control)
        {
            if (!control.IsVisible)
            {
                return false;
            }

            string value;

            if (control is PasswordBox passwordBox)
            {
                value = passwordBox.Password;
            }
            else if (control is RichTextBox richTextBox)
            {
                // A document with no typed text still yields a line break from its empty
                // paragraph, so the first NewLine is removed: "\r\n" becomes "" and shows the
                // placeholder, while "a\r\n" becomes "a" and hides it.
                var text = new TextRange(richTextBox.Document.ContentStart, richTextBox.Document.ContentEnd).Text;
                var nl = System.Environment.NewLine;
                var ix = text.IndexOf(nl, System.StringComparison.Ordinal);
                value = ix < 0 ? text : text.Remove(ix, nl.Length);
            }
            else
            {
                var textDependencyProperty = GetTextDependencyProperty(control);
                // Only ComboBox and TextBox map to a text property. For any other control, an
                // ItemsControl with 3 items gives false, and a plain Control gives true.
                if (textDependencyProperty == null)
                {
                    // A control with no known text property is treated as empty, except an
                    // ItemsControl, which is empty only when it has no items.
                    return !(control is System.Windows.Controls.ItemsControl itemsControl) || itemsControl.Items.Count == 0;
                }
                // A null property value gives a null string, which counts as empty.
                value = control.GetValue(textDependencyProperty)?.ToString();
            }

            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The ComboBox check comes first. Any TextBox subclass gets TextBox.TextProperty.
        /// </summary>
        private static DependencyProperty GetTextDependencyProperty(Control control)
        {
            if (control is ComboBox)
            {
                return System.Windows.Controls.ComboBox.TextProperty;
            }
            if (control is TextBox)
            {
                return System.Windows.Controls.TextBox.TextProperty;
            }

            return null;
        }
    }

    /// <summary>
    /// Draws the placeholder over the adorned element. Hit testing is off, so clicks and focus pass
    /// through to the control beneath.
    /// </summary>
    public class PlaceholderAdorner : Adorner
    {
        private readonly ContentPresenter contentPresenter;

        private Control Control => AdornedElement as Control;

        /// <summary>
        /// The single child is the content presenter, so GetVisualChild returns it for any index.
        /// </summary>
        protected override int VisualChildrenCount => 1;

        public PlaceholderAdorner(UIElement adornedElement, object placeholder) : base(adornedElement)
        {
            IsHitTestVisible = false;
            // The 2-unit left margin keeps the content off the control's left edge.
            contentPresenter = new ContentPresenter
            {
                Content = placeholder,
                Margin = new Thickness(2, 0, 0, 0)
            };

        }

        protected override Visual GetVisualChild(int index)
        {
            return contentPresenter;
        }

        /// <summary>
        /// Sizes to the control's rendered size whatever the constraint, so the placeholder area
        /// covers the whole control.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            contentPresenter.Measure(Control.RenderSize);
            return Control.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The presenter fills the whole area given to the adorner.
            contentPresenter.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
