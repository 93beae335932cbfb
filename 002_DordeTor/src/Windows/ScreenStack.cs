/*
 * Binds a ScreenStackBase to one container window and forwards each call with that stored window.
 * The caller-info parameters are filled at the caller of these wrappers and passed on explicitly,
 * so the base class logs the original call site.
 */
using System;
using System.Runtime.CompilerServices;

namespace DordeTor.Windows
{
    public class ScreenStack : ScreenStackBase, IScreenStack
    {
        private readonly IContainerWindow window;

        public ScreenStack(IContainerWindow window)
        {
            this.window = window;
        }

        public void Clear()
        {
            Clear(window);
        }

        /// <summary>
        /// The filePath, memberName and lineNumber attributes must be forwarded as-is; if they were
        /// left out, the base call would log this wrapper's location.
        /// </summary>
        public void PushScreen<T>(ISuspendableScreen<T> view, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0) where T : IScreen
        {
            PushScreen(window, view, filePath, memberName, lineNumber);
        }

        public bool RemoveWithDecendants(IScreen screen)
        {
            return RemoveWithDecendants(window, screen);
        }

        public void PopWhile(Func<ScreenStackItem, bool> predicate, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int lineNumber = 0)
        {
            PopWhile(window, predicate, filePath, memberName, lineNumber);
        }
    }
}
