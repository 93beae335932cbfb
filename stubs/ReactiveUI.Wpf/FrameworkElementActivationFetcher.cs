// Working replacement for ReactiveUI.WPF: a view (any FrameworkElement, windows included) is active from its
// Loaded event to its Unloaded event; a window also ends its activation when it closes.
using System;
using System.Reactive.Linq;
using System.Windows;
using ReactiveUI;

namespace ReactiveUI.Wpf {
    internal class FrameworkElementActivationFetcher : IActivationForViewFetcher {
        public int GetAffinityForView ( Type view ) => typeof ( FrameworkElement ).IsAssignableFrom ( view ) ? 10 : 0;

        public IObservable<bool> GetActivationForView ( IActivatableView view ) {
            var element = (FrameworkElement) view;
            var loaded = Observable.FromEvent<RoutedEventHandler, bool> ( h => ( s, e ) => h ( true ), x => element.Loaded+=x, x => element.Loaded-=x );
            var unloaded = Observable.FromEvent<RoutedEventHandler, bool> ( h => ( s, e ) => h ( false ), x => element.Unloaded+=x, x => element.Unloaded-=x );
            var closed = element is Window window
                ? Observable.FromEvent<EventHandler, bool> ( h => ( s, e ) => h ( false ), x => window.Closed+=x, x => window.Closed-=x )
                : Observable.Never<bool> ();
            // A view that is already loaded when WhenActivated is called is active at once.
            return Observable.Defer ( () => Observable.Return ( element.IsLoaded ) )
                .Concat ( Observable.Merge ( loaded, unloaded, closed ) )
                .DistinctUntilChanged ();
        }
    }
}
