/*
 * A list box item with a two-way IsHighlighted flag whose changes are forwarded to one
 * caller-supplied handler.
 */
using JetBrains.Annotations;
using System.Windows;
using System.Windows.Controls;


namespace DordeTor.Ui
{
    /// <summary>
    /// Represents a Selectable item within a ListBox
    /// </summary>
    public class HighlightableListBoxItem : ListBoxItem
    {
        /// <summary>
        /// A single handler slot rather than an event: assigning replaces any earlier handler, and
        /// null means changes go unreported.
        /// </summary>
        [CanBeNull]
        public DependencyPropertyChangedEventHandler IsHighlightedChanged { get; set; } = null;
        public static readonly DependencyProperty IsHighlightedProperty = DependencyProperty.Register("IsHighlighted", typeof(bool), typeof(HighlightableListBoxItem),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, IsHighlightedPropertyChanged));
        
        /// <summary>
        /// WPF calls this only when the effective value changes; it passes the item and the old and
        /// new values on unchanged.
        /// </summary>
        private static void IsHighlightedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var dropCustomerList = (HighlightableListBoxItem)d;
            dropCustomerList.IsHighlightedChanged?.Invoke(d, e);
        }

        public bool IsHighlighted
        {
            get => (bool)GetValue(IsHighlightedProperty);
            set => SetValue(IsHighlightedProperty, value);
        }
    }
}
