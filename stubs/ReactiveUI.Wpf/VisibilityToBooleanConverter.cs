// Working replacement for ReactiveUI.WPF: the way back of a two-way bool/Visibility binding: visible is true,
// hidden and collapsed are false.
using System;
using System.Windows;
using ReactiveUI;

namespace ReactiveUI.Wpf {
    internal class VisibilityToBooleanConverter : IBindingTypeConverter {
        public int GetAffinityForObjects ( Type fromType, Type toType ) =>
            fromType==typeof ( Visibility )&&( toType==typeof ( bool )||toType==typeof ( bool? ) ) ? 10 : 0;

        public bool TryConvert ( object from, Type toType, object conversionHint, out object result ) {
            result=from is Visibility.Visible;
            return true;
        }
    }
}
