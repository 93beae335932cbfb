/*
 * Describes a host window that owns a screen stack, dialogs, toasts and keybindings. Screens enter
 * through PushScreen as ISuspendableScreen factories of IScreen types, and leave through PopWhile
 * or RemoveWithDescendants; CurrentView and ScreenStackCount report the stack. The Open overloads
 * navigate by path, by URI with context, or by project summary. Fullscreen, activation, location
 * and mouse-leave state are exposed as properties, a command and observables.
 */
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows.Input;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Toasts;
using ReactiveUI;

namespace DordeTor.Windows
{
    public interface IContainerWindow
    {
        IToastManager ToastManager { get; }
        public IContainerWindow DialogHost { get; }
        Task<DialogResult> ShowDialog(Dialog dialog);
        void CloseAllDialogs();
        void TryHideKeyboard();
        WindowPositionModel WindowPosition { get; }

        // ScreenStack
        void PushScreen<T>(ISuspendableScreen<T> page) where T : IScreen;
        /// <summary>
        /// The predicate tests ScreenStackItem entries, not bare screens, so callers can decide
        /// from stack item data.
        /// </summary>
        void PopWhile(Func<ScreenStackItem, bool> predicate);
        void RemoveWithDescendants(IScreen screen);
        int ScreenStackCount { get; }
        ScreenStackItem CurrentView { get; }
        IScreenStack ScreenStack { get; }

        IDisposable SupersedeKeybindings(ObservableStack<InputBindingCollection> stack);

        // Screen navigation
        Task Open(NavigationPath path);
        Task Open(Uri navigateUri, NavigationContext navigationContext);

        /// <summary>
        /// Callers that omit the flags get userSkippedUpdate false and isLocal true.
        /// </summary>
        Task Open(ProjectSummary selectedProject, bool userSkippedUpdate = false, bool isLocal = true);

        // Fullscreen-related
        bool IsFullScreen { get; }
        ReactiveCommand<Unit, Unit> ToggleFullScreen { get; }

        // Window activation/deactivation
        bool IsActive { get; }
        void Activate();

        IObservable<Unit> LocationChangedObservable { get; }

        IObservable<MouseEventArgs> MouseLeaveObservable { get; }

        // Window Resizing
        void SetWindowResizable(bool allowResize);
    }
}
