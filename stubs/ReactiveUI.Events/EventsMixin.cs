// Working replacement for ReactiveUI.Events.WPF: `.Events()` gives the named events of a WPF object as
// observables of their event arguments. In the global namespace so that every caller sees it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using ReactiveUI.Events;

public static class EventsMixin {
    public static UIElementEvents Events ( this UIElement item ) => new UIElementEvents ( item );

    public static FrameworkElementEvents Events ( this FrameworkElement item ) => new FrameworkElementEvents ( item );

    public static SelectorEvents Events ( this Selector item ) => new SelectorEvents ( item );

    public static DataGridEvents Events ( this DataGrid item ) => new DataGridEvents ( item );

    public static PasswordBoxEvents Events ( this PasswordBox item ) => new PasswordBoxEvents ( item );

    public static InkCanvasEvents Events ( this InkCanvas item ) => new InkCanvasEvents ( item );

    public static PopupEvents Events ( this Popup item ) => new PopupEvents ( item );

    public static WindowEvents Events ( this Window item ) => new WindowEvents ( item );

    public static TimelineEvents Events ( this Timeline item ) => new TimelineEvents ( item );

    public static ContentElementEvents Events ( this ContentElement item ) => new ContentElementEvents ( item );
}
