// Working replacement for ReactiveUI.WPF: OneWayBind of a bool (or bool?) to a Visibility without a
// selector: true shows, false and null collapse.
using System;
using System.Windows;
using ReactiveUI;

namespace ReactiveUI.Wpf {
    internal class BooleanToVisibilityConverter : IBindingTypeConverter {
        public int GetAffinityForObjects ( Type fromType, Type toType ) =>
            ( fromType==typeof ( bool )||fromType==typeof ( bool? ) )&&toType==typeof ( Visibility ) ? 10 : 0;

        public bool TryConvert ( object from, Type toType, object conversionHint, out object result ) {
            result=from is true ? Visibility.Visible : Visibility.Collapsed;
            return true;
        }
    }
}
