/*
 * Carries a changed property's reflection info together with its value before and after the
 * change, for event handlers; all three are fixed at construction.
 */
using System;
using System.Reflection;

namespace DordeTor.Library.Utils {
    public class PropertyValueChangedEventArgs : EventArgs {
        public PropertyInfo Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }

        public PropertyValueChangedEventArgs(PropertyInfo property, object oldValue, object newValue) {
            this.Property = property;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}
