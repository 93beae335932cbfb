/*
 * Pairs a suspendable view factory with the screen it creates. Activate creates the screen only
 * when inactive. Deactivate saves state, destroys and disposes the screen, and also disposes the
 * view when the item is being removed, so a suspended item can be activated again later.
 */
namespace DordeTor.Windows
{
    public class ScreenStackItem
    {
        public ISuspendableScreen<IScreen> View { get; }
        public IScreen Screen { get; private set; }
        public bool IsActive { get; private set; }

        public ScreenStackItem(ISuspendableScreen<IScreen> view)
        {
            View = view;
            Screen = null;
            IsActive = false;
        }

        /// <summary>
        /// IsActive follows whether a screen was supplied.
        /// </summary>
        public ScreenStackItem(ISuspendableScreen<IScreen> view, IScreen screen)
        {
            View = view;
            Screen = screen;
            IsActive = (screen != null);
        }

        public void Activate(IContainerWindow window)
        {
            if (!IsActive)
            {
                Screen = View.Create(window);
                IsActive = true;
            }
        }

        public void Deactivate(bool removed)
        {
            // State is saved before DestroyView and Dispose so it is read from the live screen.
            if (IsActive)
            {
                View.SaveViewState(Screen);
                View.DestroyView(Screen);
                Screen.Dispose();
                Screen = null;
            }
            IsActive = false;
            // Only removal disposes the view; a suspended item keeps it so Activate can call
            // Create again.
            if (removed)
            {
                View.Dispose();
            }
        }
    }
}
