/*
 * Base UserControl for screens hosted in an IContainerWindow. It keeps the window and application
 * it was created with and raises PropertyChanged for Title and Window. The Title setter appends a
 * label for the active environment. Subclasses can add subscriptions to a shared
 * CompositeDisposable, which Dispose releases before queuing control cleanup on the main thread.
 * The virtual hooks default to doing nothing, allowing the window to close, and reporting that
 * Close and the Escape key were not handled.
 */
using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Ui.Utils;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public class ScreenBase : UserControl, IScreen
    {
        protected readonly IApplication application;
        private string title;
        private IContainerWindow window;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual ApplicationArea ActiveArea { get; set; }

        public string RecentWindowLabel { get; set; }

        public string Title
        {
            get { return title; }
            // The stored value includes the suffix, and the getter returns it. For example,
            // setting "Orders" under Test gives "Orders (Environment: TEST)", and setting Title =
            // Title again would append a second suffix. Other environment types add nothing.
            set
            {
                title = value;

                var environmentType = GlobalApiClientSettings.Shared.Environment.Type;
                switch (environmentType)
                {
                    case DordeTorEnvironmentType.Dev:
                        title += " (Environment: DEV)";
                        break;
                    case DordeTorEnvironmentType.Test:
                        title += " (Environment: TEST)";
                        break;
                    case DordeTorEnvironmentType.Custom:
                        title += " (Environment: CUSTOM)";
                        break;
                }

                OnPropertyChanged();
            }
        }

        public ObservableStack<InputBindingCollection> KeyBindings { get; } = new ObservableStack<InputBindingCollection>(true);

        /// <summary>
        /// Subclasses add subscriptions here; they are all disposed together in Dispose.
        /// </summary>
        protected readonly CompositeDisposable disposables = new CompositeDisposable();

        public ScreenBase(IContainerWindow window, IApplication application)
        {
            Window = window;
            this.application = application;
        }

        public IContainerWindow Window
        {
            get { return window; }
            private set
            {
                window = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Subscriptions are disposed first, then control cleanup is queued to the main thread, so
        /// Dispose may be called from another thread.
        /// </summary>
        public virtual void Dispose()
        {
            disposables.Dispose();
            MainThreadServices.RunOnMainThread(() => this.CleanUpControls());
        }

        public virtual void OnWindowActivated(EventArgs e) { }
        public virtual void OnWindowDeactivated(EventArgs e) { }
        /// <summary>
        /// The default returns true, which lets the window close; Close and HandleEscapeKey default
        /// to false (not handled).
        /// </summary>
        public virtual Task<bool> OnWindowClosing() { return Task.FromResult(true); }
        public virtual void OpenSearch(string searchTerm = null) { }
        public virtual Task<bool> Close() { return Task.FromResult(false); }
        public virtual Task<bool> HandleEscapeKey() { return Task.FromResult(false); }


        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
