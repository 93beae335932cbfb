/*
 * UserControl implementing IViewFor that looks up its hosting ContainerWindow when its template is
 * applied and adopts that window's key-binding stack. The view-model setters follow the same rule
 * as the window variants: notify only on a reference change, and set null for a mistyped value. A
 * key-binding mixin is created in the constructor, and subclasses can use it to supersede the
 * window's bindings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Input;
using ReactiveUI;
using DordeTor.Ui;
using DordeTor.Ui.KeyBindings;
using DordeTor.Ui.Windows;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public class ViewForUserControl<TViewModel, TView> : UserControl, IViewFor<TViewModel>, INotifyPropertyChanged, IWindowProvider
        where TViewModel : class
    {
        private ContainerWindow window;
        private TViewModel viewModel;
        /// <summary>
        /// Created in the constructor with this control; SupersedeWindowKeyBindings delegates to
        /// it.
        /// </summary>
        private KeyBindingMixin<ViewForUserControl<TViewModel, TView>> keyBindingMixin;

        /// <summary>
        /// Null until OnApplyTemplate finds a window; the setter is private, so only that step
        /// assigns it.
        /// </summary>
        public ObservableStack<InputBindingCollection> KeyBindings { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public ViewForUserControl()
        {
            keyBindingMixin = new KeyBindingMixin<ViewForUserControl<TViewModel, TView>>(this);
        }

        /// <summary>
        /// Exposes the same ContainerWindow through IWindowProvider, typed as WindowBase.
        /// </summary>
        WindowBase IWindowProvider.Window => Window;

        public ContainerWindow Window
        {
            get { return window; }
            private set
            {
                window = value;
                OnPropertyChanged();
            }
        }

        object IViewFor.ViewModel
        {
            get { return ViewModel; }
            set { ViewModel = value as TViewModel; }
        }

        /// <summary>
        /// Virtual so subclasses can override the view-model property.
        /// </summary>
        public virtual TViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                if (viewModel != value)
                {
                    viewModel = value;
                    OnPropertyChanged();
                }
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Window is looked up again on every template application and may be null when no
            // ContainerWindow ancestor exists.
            Window = this.FindAncestorOrSelf<ContainerWindow>();
            // KeyBindings is taken from the window only while still null. An early lookup that
            // found no window is retried on a later application, and once set it is not replaced.
            if (KeyBindings == null)
            {
                KeyBindings = Window?.KeyBindings;
            }
        }

        internal void OnPropertyChanged([CallerMemberName] string property = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// The returned IDisposable and the out stack both come from the mixin.
        /// </summary>
        protected IDisposable SupersedeWindowKeyBindings(out ObservableStack<InputBindingCollection> keyBindings)
        {
            return keyBindingMixin.SupersedeWindowKeyBindings(out keyBindings);
        }
    }
}
