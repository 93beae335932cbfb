using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Utils
{
    public static class ObservableEx
    {
        /// <summary>
        /// Returns an Observable for the TextBox's TextChanged Property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public static IObservable<EventPattern<TextChangedEventArgs>> TextChanged(TextBox textBox)
        {
            // Each subscription attaches its own handler, and disposing the subscription detaches
            // it.
            return Observable.FromEventPattern<TextChangedEventHandler, TextChangedEventArgs>(
                h => textBox.TextChanged += h, h => textBox.TextChanged -= h);
        }

        /// <summary>
        /// Allows the Observable to subscribe to changes for the object's DependencyProperty.
        /// </summary>
        public static IDisposable BindTo<T>(this IObservable<T> source, DependencyObject @object, DependencyProperty property)
        {
            // A null target makes every value a no-op; the subscription must be disposed to stop
            // setting the property.
            return source.Subscribe(value => @object?.SetValue(property, value));
        }
    }
}
