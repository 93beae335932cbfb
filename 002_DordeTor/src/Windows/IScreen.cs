/*
 * Defines a disposable screen shown inside an IContainerWindow, with a title, a recent-window
 * label and a stack of input binding collections. Activation callbacks and the Task<bool> members
 * for closing, window closing and Escape let a screen react to window events and report an outcome
 * asynchronously.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public interface IScreen: IDisposable
    {
        string Title { get; }
        string RecentWindowLabel { get; }
        IContainerWindow Window { get; }
        ObservableStack<InputBindingCollection> KeyBindings { get; }

        // Window activation/deactivation of whatever window is currently the 'top' one
        void OnWindowActivated(EventArgs e);
        void OnWindowDeactivated(EventArgs e);

        Task<bool> OnWindowClosing();
        
        void OpenSearch(string searchText = null);

        Task<bool> Close();

        Task<bool> HandleEscapeKey();
    }
}
