using System;

namespace DordeTor.Windows
{
    /// <summary>
    /// Factory that can build a screen, keep its view state, and tear down its view while
    /// suspended.
    /// </summary>
    public interface ISuspendableScreen<out T> : IDisposable where T: IScreen
    {
        /// <summary>
        /// Background for when the screen is suspended but not yet destroyed
        /// </summary>
        IScreenBackground Background { get; }

        T Create(IContainerWindow window);

        /// <summary>
        /// Called with the live view so its state can be kept before the view is destroyed.
        /// </summary>
        void SaveViewState(IScreen view);

        void DestroyView(IScreen view);
    } 
}
