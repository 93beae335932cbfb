/*
 * Base for screen descriptors: subclasses create, save and destroy the view, while the background
 * is a DefaultScreenBackground and Dispose does nothing unless overridden.
 */
namespace DordeTor.Windows {
    using System;

    public abstract class SuspendableScreen<T> : ISuspendableScreen<T>, IDisposable where T : IScreen {
        public IScreenBackground Background { get; } = new DefaultScreenBackground();

        public abstract T Create(IContainerWindow window);
        public abstract void SaveViewState(IScreen view);
        public abstract void DestroyView(IScreen view);

        public virtual void Dispose() { }
    }
}
