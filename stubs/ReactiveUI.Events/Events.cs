// Working replacement for ReactiveUI.Events.WPF: one class a WPF type, each event an observable that
// subscribes its handler on Subscribe and removes it on Dispose.
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ReactiveUI.Events {
    /// <summary>
    /// Only the events listed in these classes are exposed. ReactiveUI.Events.WPF generates an
    /// observable for every public event of each type, so any other event needs its own property
    /// here, written in the same FromEvent form on the class for the type that declares it.
    /// </summary>
    public class UIElementEvents {
        private readonly UIElement item;

        public UIElementEvents ( UIElement item ) {
            this.item=item;
        }

        public IObservable<MouseEventArgs> MouseMove => Observable.FromEvent<MouseEventHandler, MouseEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseMove+=x, x => item.MouseMove-=x );

        public IObservable<MouseEventArgs> MouseEnter => Observable.FromEvent<MouseEventHandler, MouseEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseEnter+=x, x => item.MouseEnter-=x );

        public IObservable<MouseEventArgs> MouseLeave => Observable.FromEvent<MouseEventHandler, MouseEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseLeave+=x, x => item.MouseLeave-=x );

        public IObservable<MouseButtonEventArgs> MouseDown => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseDown+=x, x => item.MouseDown-=x );

        public IObservable<MouseButtonEventArgs> MouseUp => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseUp+=x, x => item.MouseUp-=x );

        public IObservable<MouseButtonEventArgs> MouseLeftButtonUp => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseLeftButtonUp+=x, x => item.MouseLeftButtonUp-=x );

        public IObservable<MouseButtonEventArgs> PreviewMouseDown => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.PreviewMouseDown+=x, x => item.PreviewMouseDown-=x );

        public IObservable<MouseButtonEventArgs> PreviewMouseUp => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.PreviewMouseUp+=x, x => item.PreviewMouseUp-=x );

        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.PreviewMouseLeftButtonUp+=x, x => item.PreviewMouseLeftButtonUp-=x );

        public IObservable<TouchEventArgs> TouchDown => Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs> ( h => ( s, e ) => h ( e ), x => item.TouchDown+=x, x => item.TouchDown-=x );

        public IObservable<TouchEventArgs> TouchUp => Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs> ( h => ( s, e ) => h ( e ), x => item.TouchUp+=x, x => item.TouchUp-=x );

        public IObservable<TouchEventArgs> TouchMove => Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs> ( h => ( s, e ) => h ( e ), x => item.TouchMove+=x, x => item.TouchMove-=x );

        public IObservable<TouchEventArgs> PreviewTouchDown => Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs> ( h => ( s, e ) => h ( e ), x => item.PreviewTouchDown+=x, x => item.PreviewTouchDown-=x );

        public IObservable<KeyEventArgs> KeyDown => Observable.FromEvent<KeyEventHandler, KeyEventArgs> ( h => ( s, e ) => h ( e ), x => item.KeyDown+=x, x => item.KeyDown-=x );

        public IObservable<KeyEventArgs> KeyUp => Observable.FromEvent<KeyEventHandler, KeyEventArgs> ( h => ( s, e ) => h ( e ), x => item.KeyUp+=x, x => item.KeyUp-=x );

        public IObservable<KeyEventArgs> PreviewKeyDown => Observable.FromEvent<KeyEventHandler, KeyEventArgs> ( h => ( s, e ) => h ( e ), x => item.PreviewKeyDown+=x, x => item.PreviewKeyDown-=x );

        public IObservable<RoutedEventArgs> LostFocus => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs> ( h => ( s, e ) => h ( e ), x => item.LostFocus+=x, x => item.LostFocus-=x );

        public IObservable<ManipulationDeltaEventArgs> ManipulationDelta => Observable.FromEvent<EventHandler<ManipulationDeltaEventArgs>, ManipulationDeltaEventArgs> ( h => ( s, e ) => h ( e ), x => item.ManipulationDelta+=x, x => item.ManipulationDelta-=x );

        public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted => Observable.FromEvent<EventHandler<ManipulationCompletedEventArgs>, ManipulationCompletedEventArgs> ( h => ( s, e ) => h ( e ), x => item.ManipulationCompleted+=x, x => item.ManipulationCompleted-=x );
    }

    public class FrameworkElementEvents : UIElementEvents {
        private readonly FrameworkElement item;

        public FrameworkElementEvents ( FrameworkElement item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<SizeChangedEventArgs> SizeChanged => Observable.FromEvent<SizeChangedEventHandler, SizeChangedEventArgs> ( h => ( s, e ) => h ( e ), x => item.SizeChanged+=x, x => item.SizeChanged-=x );

        public IObservable<RoutedEventArgs> Loaded => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs> ( h => ( s, e ) => h ( e ), x => item.Loaded+=x, x => item.Loaded-=x );

        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged => Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs> ( h => ( s, e ) => h ( e ), x => item.DataContextChanged+=x, x => item.DataContextChanged-=x );
    }

    public class SelectorEvents : FrameworkElementEvents {
        private readonly Selector item;

        public SelectorEvents ( Selector item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<SelectionChangedEventArgs> SelectionChanged => Observable.FromEvent<SelectionChangedEventHandler, SelectionChangedEventArgs> ( h => ( s, e ) => h ( e ), x => item.SelectionChanged+=x, x => item.SelectionChanged-=x );
    }

    public class DataGridEvents : SelectorEvents {
        private readonly DataGrid item;

        public DataGridEvents ( DataGrid item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<DataGridSortingEventArgs> Sorting => Observable.FromEvent<DataGridSortingEventHandler, DataGridSortingEventArgs> ( h => ( s, e ) => h ( e ), x => item.Sorting+=x, x => item.Sorting-=x );
    }

    public class PasswordBoxEvents : FrameworkElementEvents {
        private readonly PasswordBox item;

        public PasswordBoxEvents ( PasswordBox item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<RoutedEventArgs> PasswordChanged => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs> ( h => ( s, e ) => h ( e ), x => item.PasswordChanged+=x, x => item.PasswordChanged-=x );
    }

    public class InkCanvasEvents : FrameworkElementEvents {
        private readonly InkCanvas item;

        public InkCanvasEvents ( InkCanvas item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<InkCanvasStrokeCollectedEventArgs> StrokeCollected => Observable.FromEvent<InkCanvasStrokeCollectedEventHandler, InkCanvasStrokeCollectedEventArgs> ( h => ( s, e ) => h ( e ), x => item.StrokeCollected+=x, x => item.StrokeCollected-=x );
    }

    public class PopupEvents : FrameworkElementEvents {
        private readonly Popup item;

        public PopupEvents ( Popup item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<EventArgs> Closed => Observable.FromEvent<EventHandler, EventArgs> ( h => ( s, e ) => h ( e ), x => item.Closed+=x, x => item.Closed-=x );
    }

    public class WindowEvents : FrameworkElementEvents {
        private readonly Window item;

        public WindowEvents ( Window item ) : base ( item ) {
            this.item=item;
        }

        public IObservable<EventArgs> Closed => Observable.FromEvent<EventHandler, EventArgs> ( h => ( s, e ) => h ( e ), x => item.Closed+=x, x => item.Closed-=x );

        public IObservable<EventArgs> LocationChanged => Observable.FromEvent<EventHandler, EventArgs> ( h => ( s, e ) => h ( e ), x => item.LocationChanged+=x, x => item.LocationChanged-=x );
    }

    public class TimelineEvents {
        private readonly Timeline item;

        public TimelineEvents ( Timeline item ) {
            this.item=item;
        }

        public IObservable<EventArgs> Completed => Observable.FromEvent<EventHandler, EventArgs> ( h => ( s, e ) => h ( e ), x => item.Completed+=x, x => item.Completed-=x );
    }

    public class ContentElementEvents {
        private readonly ContentElement item;

        public ContentElementEvents ( ContentElement item ) {
            this.item=item;
        }

        public IObservable<MouseButtonEventArgs> MouseUp => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs> ( h => ( s, e ) => h ( e ), x => item.MouseUp+=x, x => item.MouseUp-=x );
    }
}
