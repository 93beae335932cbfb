// Working replacement for ReactiveUI.WPF: binds a bool (or bool?) to a Visibility without a selector, both ways:
// true shows, false and null collapse; Visible reads back as true, Collapsed and Hidden as false.
using System;
using System.Windows;
using ReactiveUI;

namespace ReactiveUI.Wpf {
    internal class BooleanToVisibilityConverter : IBindingTypeConverter {
        public int GetAffinityForObjects ( Type fromType, Type toType ) =>
            IsBool ( fromType )&&toType==typeof ( Visibility )||fromType==typeof ( Visibility )&&IsBool ( toType ) ? 10 : 0;

        public bool TryConvert ( object from, Type toType, object conversionHint, out object result ) {
            result=from is Visibility visibility ? (object) ( visibility==Visibility.Visible ) : from is true ? Visibility.Visible : Visibility.Collapsed;
            return true;
        }

        private static bool IsBool ( Type type ) => type==typeof ( bool )||type==typeof ( bool? );
    }
}
