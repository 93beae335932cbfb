using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DordeTor.Windows
{
    /// <summary>
    /// A window's stack of screens, used without passing the window: ScreenStack binds a stack to
    /// its own window, DelegatingScreenStack forwards to another window's stack.
    /// </summary>
    public interface IScreenStack
    {
        IReadOnlyList<ScreenStackItem> Views { get; }
        IScreen CurrentScreen { get; }
        event EventHandler<EventArgs> ScreenChanged;
        event EventHandler<ScreenChangingEventArgs> ChangingScreen;

        void Clear();
        void PushScreen<T>(ISuspendableScreen<T> view, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0) where T : IScreen;
        void PopWhile(Func<ScreenStackItem, bool> predicate, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0);
        bool RemoveWithDecendants(IScreen screen);
    }
}
