/*
 * Adapts a ScreenStackBase to IScreenStack for one window: reads and events go straight to the
 * primary stack, and each changing call passes along the stored window. The event accessors
 * forward subscriptions, so handlers attach to the primary stack directly and removing one needs
 * the same delegate.
 */
namespace DordeTor.Windows {
    using System;
    using System.Collections.Generic;

    public class DelegatingScreenStack : IScreenStack {
        private readonly IContainerWindow window;
        private readonly ScreenStackBase primary;

        public DelegatingScreenStack(IContainerWindow window, ScreenStackBase primary) {
            this.window = window;
            this.primary = primary;
        }

        public IReadOnlyList<ScreenStackItem> Views => this.primary.Views;

        public event EventHandler<EventArgs> ScreenChanged {
            add { this.primary.ScreenChanged += value; }
            remove { this.primary.ScreenChanged -= value; }
        }

        public IScreen CurrentScreen => this.primary.CurrentScreen;

        public event EventHandler<ScreenChangingEventArgs> ChangingScreen {
            add { this.primary.ChangingScreen += value; }
            remove { this.primary.ChangingScreen -= value; }
        }

        public void Clear() => this.primary.Clear(this.window);

        /// <summary>
        /// The caller location parameters are passed through unchanged to the primary stack.
        /// </summary>
        public void PushScreen<T>(ISuspendableScreen<T> view, string filePath = null, string memberName = null, int lineNumber = 0)
            where T : IScreen
            => this.primary.PushScreen(this.window, view, filePath, memberName, lineNumber);

        public void PopWhile(Func<ScreenStackItem, bool> predicate, string filePath = null, string memberName = null, int lineNumber = 0)
            => this.primary.PopWhile(this.window, predicate, filePath, memberName, lineNumber);

        public bool RemoveWithDecendants(IScreen screen) => this.primary.RemoveWithDecendants(this.window, screen);
    }
}
