// Working replacement for ReactiveUI.WPF: WhenAnyValue, Bind and OneWayBind see a change of a dependency
// property (TextBox.Text, ToggleButton.IsChecked, a control's own properties) through WPF's value-changed
// notification, which neither INotifyPropertyChanged nor a plain property gives.
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reflection;
using System.Windows;
using ReactiveUI;
using Expression = System.Linq.Expressions.Expression;

namespace ReactiveUI.Wpf {
    internal class DependencyPropertyObservableForProperty : ICreatesObservableForProperty {
        // Above INotifyPropertyChanged's 5, as a view that raises PropertyChanged does not raise it for its
        // dependency properties; below a ReactiveObject's 10.
        public int GetAffinityForObject ( Type type, string propertyName, bool beforeChanged = false ) =>
            !beforeChanged&&typeof ( DependencyObject ).IsAssignableFrom ( type )&&FindProperty ( type, propertyName )!=null ? 6 : 0;

        public IObservable<IObservedChange<object, object>> GetNotificationForProperty ( object sender, Expression expression, string propertyName, bool beforeChanged = false, bool suppressWarnings = false ) {
            var property = FindProperty ( sender.GetType (), propertyName );
            var descriptor = DependencyPropertyDescriptor.FromProperty ( property, sender.GetType () );
            return Observable.FromEvent<EventHandler, IObservedChange<object, object>> (
                h => ( s, e ) => h ( new ObservedChange<object, object> ( sender, expression, null ) ),
                x => descriptor.AddValueChanged ( sender, x ),
                x => descriptor.RemoveValueChanged ( sender, x ) );
        }

        // A dependency property is published as the public static field "<Name>Property" of its class or a base.
        private static DependencyProperty FindProperty ( Type type, string propertyName ) =>
            type.GetField ( propertyName+"Property", BindingFlags.Public|BindingFlags.Static|BindingFlags.FlattenHierarchy )?.GetValue ( null ) as DependencyProperty;
    }
}
