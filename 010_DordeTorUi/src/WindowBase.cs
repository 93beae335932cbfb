/*
 * Keeps the window's InputBindings and CommandBindings in step with stacks of binding collections.
 * Any change to a watched collection rebuilds both from scratch. Key bindings come from the
 * collection KeyBindingStacks.Peek returns, where the first binding for each gesture wins. Command
 * bindings come from CommandKeyBindingStacks.Peek, followed by the window commands from
 * GetCommands. The Supersede and Disable methods push a stack and return a disposable that removes
 * it again. The class also toggles a borderless full-screen mode, locks or frees the window size,
 * and hooks native messages.
 */
namespace DordeTor.Ui;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using DordeTor.Utils;
using ReactiveUI;
using WindowState = System.Windows.WindowState;

public class WindowBase : Window
{
    /// <summary>
    /// Its F11 gesture is carried by the command itself, not by InputBindings. Clearing
    /// InputBindings in UpdateKeyBindings therefore leaves it untouched; it works through the
    /// CommandBinding from GetCommands.
    /// </summary>
    public static RoutedCommand ToggleFullScreenCommand;

    /// <summary>
    /// The window's own key bindings; the constructor pushes this instance into KeyBindingStacks as
    /// the first entry.
    /// </summary>
    public ObservableStack<InputBindingCollection> KeyBindings { get; } = new ObservableStack<InputBindingCollection>( distinct: true );

    public ObservableStack<CommandBindingCollection> CommandKeyBindings { get; } = new ObservableStack<CommandBindingCollection>( distinct: true );

    /// <summary>
    /// Each entry is a whole stack of collections; only the one Peek returns feeds
    /// UpdateKeyBindings.
    /// </summary>
    public ObservableStack<ObservableStack<InputBindingCollection>> KeyBindingStacks { get; } = new ObservableStack<ObservableStack<InputBindingCollection>>( distinct: false );

    public ObservableStack<ObservableStack<CommandBindingCollection>> CommandKeyBindingStacks { get; } = new ObservableStack<ObservableStack<CommandBindingCollection>>( distinct: false );

    public bool IsFullScreen { get; private set; }

    public bool IsClosed { get; private set; }

    /// <summary>
    /// Runs the same logic as ToggleFullScreenCommand, for callers that bind to a ReactiveCommand.
    /// </summary>
    public ReactiveCommand<Unit, Unit> ToggleFullScreen { get; }


    /// <summary>
    /// Defaults to true; ToggleFullScreenImpl checks it only before entering full screen.
    /// </summary>
    public static readonly DependencyProperty CanFullScreenWindowProperty =
        DependencyProperty.Register(
            "CanFullScreenWindow",
            typeof( bool ),
            typeof( WindowBase ),
            new PropertyMetadata( true )
            );

    public bool CanFullScreenWindow
    {
        get => (bool)GetValue( CanFullScreenWindowProperty );
        set => SetValue(CanFullScreenWindowProperty, value );
    }

    public static readonly DependencyProperty CanMaximizeWindowProperty =
        DependencyProperty.Register(
            "CanMaximizeWindow",
            typeof( bool ),
            typeof( WindowBase ),
            new PropertyMetadata( true )
            );

    public bool CanMaximizeWindow
    {
        get => (bool)GetValue( CanMaximizeWindowProperty );
        set => SetValue(CanMaximizeWindowProperty, value );
    }

    public static readonly DependencyProperty CanMinimizeWindowProperty =
        DependencyProperty.Register(
            "CanMinimizeWindow",
            typeof( bool ),
            typeof( WindowBase ),
            new PropertyMetadata( true )
        );

    public bool CanMinimizeWindow
    {
        get => (bool)GetValue( CanMinimizeWindowProperty );
        set => SetValue(CanMinimizeWindowProperty, value );
    }

    public static readonly DependencyProperty ShowTitleBarProperty =
        DependencyProperty.Register(
            "ShowTitleBar",
            typeof( bool ),
            typeof( WindowBase ),
           new PropertyMetadata( true )
        );

    public bool ShowTitleBar
    {
        get => (bool)GetValue( ShowTitleBarProperty );
        set => SetValue(ShowTitleBarProperty, value );
    }

    static WindowBase()
    {
        ToggleFullScreenCommand = new RoutedCommand(
            "ToggleFullScreen",
            typeof( WindowBase ),
            new InputGestureCollection( new [] {new KeyGesture( Key.F11 )} )
        );

        // Makes WPF look up a style keyed by WindowBase instead of falling back to the base Window
        // style.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(WindowBase), new FrameworkPropertyMetadata(typeof(WindowBase)));
    }

    public WindowBase()
    {
        ToggleFullScreen = ReactiveCommandEx.Create( ToggleFullScreenImpl );

        // Pushed before the handlers are attached, so these pushes don't trigger rebuilds.
        KeyBindingStacks.Push( KeyBindings );
        CommandKeyBindingStacks.Push( CommandKeyBindings );

        // Both handlers only call UpdateKeyBindings, so it makes no difference which one a
        // collection gets.
        CommandKeyBindings.CollectionChanged += KeyBindings_CollectionChanged;
        CommandKeyBindingStacks.CollectionChanged += KeyBindingStacksOnCollectionChanged;

        KeyBindings.CollectionChanged += KeyBindings_CollectionChanged;
        KeyBindingStacks.CollectionChanged += KeyBindingStacksOnCollectionChanged;

        // Builds the initial bindings. This calls the virtual GetCommands, so an override runs
        // before a derived constructor's body.
        UpdateKeyBindings();
    }

    /// <summary>
    /// Called on every rebuild and returns fresh CommandBinding objects each time; overrides
    /// replace the default window commands.
    /// </summary>
    protected virtual CommandBindingCollection GetCommands()
    {
        return new CommandBindingCollection
        {
            new CommandBinding(
                SystemCommands.MinimizeWindowCommand, 
                ( o, e ) =>
                {
                    SystemCommands.MinimizeWindow( this );
                }
            ),
                
            new CommandBinding(
                SystemCommands.MaximizeWindowCommand, 
                ( o, e ) =>
                {
                    SystemCommands.MaximizeWindow( this );
                } 
            ),
                
            new CommandBinding(
                SystemCommands.CloseWindowCommand, 
                CloseWindowCommand 
            ),
                
            new CommandBinding(
                SystemCommands.RestoreWindowCommand,
                ( o, e ) =>
                {
                    SystemCommands.RestoreWindow( this );
                } 
            ),
            
            new CommandBinding(
                ToggleFullScreenCommand,
                ( o, e ) =>
                {
                    ToggleFullScreenImpl();
                }
            )
        };
    }

    public virtual void CloseWindowCommand( object a, ExecutedRoutedEventArgs e  )
    {
        // Returns without closing if an earlier handler already marked the event handled.
        if ( e.Handled )
            return;

        SystemCommands.CloseWindow( this );
    }

    private void ToggleFullScreenImpl()
    {
        // Leaving full screen is always allowed; only entering it checks CanFullScreenWindow.
        if ( !IsFullScreen && !CanFullScreenWindow )
            return;

        // The branch depends on WindowStyle, not on IsFullScreen. A window that starts with
        // WindowStyle.None is treated as full screen, and its first toggle restores a bordered
        // window.
        if ( WindowStyle != WindowStyle.None )
        {
            // Goes through Normal first, so the Maximized assignment below is a real state change
            // applied with the borderless style.
            if ( WindowState == WindowState.Maximized )
                WindowState = WindowState.Normal;

            WindowStyle = WindowStyle.None;
            WindowState = WindowState.Maximized;
            ResizeMode = ResizeMode.NoResize;
            IsFullScreen = true;
        }
        else
        {
            // Restores fixed values, not the style, state or resize mode the window had before
            // entering full screen.
            WindowStyle = WindowStyle.SingleBorderWindow;
            WindowState = WindowState.Normal;
            ResizeMode = ResizeMode.CanResizeWithGrip;
            IsFullScreen = false;
        }
    }

    // ReSharper disable once UnusedMember.Local
    private void CanExecuteFullScreenCommand(object sender, CanExecuteRoutedEventArgs e)
    {
        // Sets CanExecute from CanFullScreenWindow alone, without looking at IsFullScreen.
        e.CanExecute = CanFullScreenWindow;
    }

    private void KeyBindingStacksOnCollectionChanged( object? sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs )
    {
        UpdateKeyBindings();
    }

    /// <summary>
    /// Creates an empty, non-distinct stack for the caller to fill. Each later change to it
    /// rebuilds the bindings through the subscription made in the overload.
    /// </summary>
    public IDisposable SupersedeKeybindings( out ObservableStack<InputBindingCollection> stack )
    {
        stack = new ObservableStack<InputBindingCollection>( distinct: false );
        return SupersedeKeybindings( stack );
    }

    public IDisposable SupersedeCommandBindings( out ObservableStack<CommandBindingCollection> stack )
    {
        stack = new ObservableStack<CommandBindingCollection>( distinct: false );
        return SupersedeCommandBindings( stack );
    }

    public IDisposable SupersedeKeybindings( ObservableStack<InputBindingCollection> stack )
    {
        // Subscribing means later edits to the pushed stack rebuild the bindings while it is on
        // top.
        stack.CollectionChanged += KeyBindings_CollectionChanged;
        var toRemove = stack;

        // Pushing raises CollectionChanged on KeyBindingStacks, which rebuilds the bindings
        // immediately.
        KeyBindingStacks.Push( stack );
        // Disposing removes this stack instance and detaches the handler, so the stack beneath
        // becomes active again.
        return new ActionDisposable( () =>
        {
            KeyBindingStacks.Remove( toRemove );
            toRemove.CollectionChanged -= KeyBindings_CollectionChanged;
        } );
    }

    public IDisposable SupersedeCommandBindings( ObservableStack<CommandBindingCollection> stack )
    {
        stack.CollectionChanged += KeyBindings_CollectionChanged;
        var toRemove = stack;

        CommandKeyBindingStacks.Push( stack );
        return new ActionDisposable( () =>
        {
            CommandKeyBindingStacks.Remove( toRemove );
            toRemove.CollectionChanged -= KeyBindings_CollectionChanged;
        } );
    }

    /// <summary>
    /// While this empty stack is on top, UpdateKeyBindings adds no input bindings. Command bindings
    /// are not affected.
    /// </summary>
    public IDisposable DisableKeyBindings()
    {
        ObservableStack<InputBindingCollection> emptyKeyBindings = new ObservableStack<InputBindingCollection>( distinct: false );
        KeyBindingStacks.Push( emptyKeyBindings );

        return new ActionDisposable( () =>
        {
            KeyBindingStacks.Remove( emptyKeyBindings );
        } );
    }

    protected override void OnClosed( EventArgs e )
    {
        base.OnClosed( e );

        IsClosed = true;
        KeyBindings.CollectionChanged -= KeyBindings_CollectionChanged;
    }

    private void KeyBindings_CollectionChanged( object? sender, NotifyCollectionChangedEventArgs e )
    {
        UpdateKeyBindings();
    }

    /// <summary>
    /// Deletes the current key bindings related to this window and adds all that
    /// belong in the stack with priority defined by the order they were added.
    /// <list type="bullet">
    ///     <item>WindowBase only adds commands for the default window behavior.</item>
    /// </list>
    /// </summary>
    private void UpdateKeyBindings()
    {
        var gestureMap = new HashSet<string>();

        // Both collections are rebuilt from nothing, so bindings added to them directly from
        // elsewhere are lost on every update.
        InputBindings.Clear();
        CommandBindings.Clear();

        // the keyboard shortcuts will assume the highest priority as determined by the references added to the stacks
        // note: this means if more than one shortcut with the same gestures is added, only the first will be added
        foreach ( var inputBindingCollection in KeyBindingStacks.Peek() )
        {
            // Collections are visited in the stack's enumeration order, and that order decides
            // which binding wins a gesture.
            foreach ( InputBinding binding in inputBindingCollection )
            {
                // Every binding here must carry a KeyGesture; any other gesture type makes this
                // cast throw.
                var gesture = (KeyGesture) binding.Gesture;
                // For example, Ctrl+S gives "Control+S" and Ctrl+Shift+S gives "Control, Shift+S".
                // Two bindings for the same keys collide even if their commands differ.
                var gestureKey = $"{gesture.Modifiers}+{gesture.Key}";
                if ( !gestureMap.Contains( gestureKey ) )
                {
                    gestureMap.Add( gestureKey );
                    // Wraps the original command, so every shortcut passes through the virtual
                    // FireShortcutEventAndCommandImpl and overrides can intercept it.
                    var newBinding = new InputBinding(
                        ReactiveCommandEx.Create( () => FireShortcutEventAndCommandImpl( gestureKey, binding.Command ) ), binding.Gesture
                    );
                    InputBindings.Add( newBinding );
                }
            }
        }

        // Command bindings are copied without any check for duplicate commands.
        foreach ( var commandBindingCollection in CommandKeyBindingStacks.Peek() )
        {
            foreach ( CommandBinding binding in commandBindingCollection )
            {
                CommandBindings.Add( binding );
            }
        }
        // Appended last, so bindings from the stacks come earlier in the collection than the
        // default window commands.
        CommandBindings.AddRange( GetCommands() );
    }

    public virtual void FireShortcutEventAndCommandImpl( string shortcut, ICommand command )
    {
        command.SafeExecute();
    }

    public void SetWindowResizable( bool allowResize )
    {
        if ( allowResize )
        {
            // FindResource throws if the key is missing, so the ?? 0 fallbacks apply only when a
            // resource exists and holds null.
            var minWidth = (double?) FindResource( "MinSheetViewWidth" );
            var minHeight = (double?) FindResource( "MinSheetViewHeight" );

            ResizeMode = ResizeMode.CanResizeWithGrip;

            MaxHeight = double.PositiveInfinity;
            MinHeight = minHeight ?? 0;

            MaxWidth = double.PositiveInfinity;
            MinWidth = minWidth ?? 0;
        }
        else
        {
            ResizeMode = ResizeMode.NoResize;

            // Fixes the minimum and maximum to the current rendered size. Before the first layout,
            // ActualWidth and ActualHeight are 0.
            MaxHeight = ActualHeight;
            MinHeight = ActualHeight;

            MaxWidth = ActualWidth;
            MinWidth = ActualWidth;
        }
    }

    protected override void OnSourceInitialized( EventArgs e )
    {
        base.OnSourceInitialized( e );
        // The HwndSource exists from this point on, so this is the earliest place to attach the
        // hook.
        var source = (HwndSource) PresentationSource.FromVisual( this );
        source.AddHook( HookProc );
    }

    [ExcludeFromCodeCoverage]
    private IntPtr HookProc( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled )
    {
        // looks to be Windows specific message 132 (0x84)

        switch ( msg )
        {
            // ToInt32 throws OverflowException when the 64-bit lParam is outside the int range;
            // the value itself is discarded.
            case 0x84:
                try
                {
                    var _ = lParam.ToInt32();
                }
                catch ( OverflowException )
                {
                    // Marks only such messages as handled, so default processing is skipped and
                    // zero is returned. All other messages pass through unchanged.
                    handled = true;
                }

                break;
        }

        return IntPtr.Zero;
    }
}
