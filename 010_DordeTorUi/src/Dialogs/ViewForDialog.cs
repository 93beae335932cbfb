/*
 * Hosts a dialog view model as a ReactiveUI view. While the control is active it keeps DataContext
 * in step with ViewModel, disposes a view model it set itself when that view model is replaced,
 * and binds dialog behaviour through DialogUtils. When the control is deactivated it disposes the
 * current view model and unloads its content. The owning window is found from the visual tree when
 * the template is applied. Taking over the window's key and command bindings is delegated to the
 * key-binding mixin.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using DordeTor.Ui.KeyBindings;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ReactiveUI;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Ui.Utils;
using DordeTor.Ui.Windows;

namespace DordeTor.Ui.Dialogs
{
    public class ViewForDialog<TViewModel, TView> : Dialog, IViewFor<TViewModel>, INotifyPropertyChanged, IDialog, IWindowProvider
        where TViewModel : DialogViewModelBase
    {
        private WindowBase window;
        private TViewModel viewModel;

        /// <summary>
        /// The mixin is given this control and does the work behind the two Supersede methods.
        /// </summary>
        private readonly KeyBindingMixin<ViewForDialog<TViewModel, TView>> keyBindingMixin;
        public Dialog Dialog => this;
        public DialogViewModelBase ViewModelBase => ViewModel;

        public ViewForDialog()
        {
            keyBindingMixin = new KeyBindingMixin<ViewForDialog<TViewModel, TView>>(this);
            this.WhenActivated(disposables =>
            {
                // WhenAnyValue relies on the PropertyChanged event raised by the ViewModel setter,
                // and it also emits the current value on activation.
                this.WhenAnyValue(v => v.ViewModel)
                    .Subscribe(viewModel =>
                    {
                        // When this runs, ViewModel is already the new value while DataContext
                        // still holds the old one. ReadLocalValue returns only a locally set
                        // DataContext, so an inherited parent context is never disposed, and only
                        // a view model this control assigned itself is disposed.
                        if (DataContext != ViewModel)
                        {
                           (ReadLocalValue(DataContextProperty) as DialogViewModelBase)?.Dispose();
                        }

                        DataContext = viewModel;

                        if (ViewModel != null)
                        {
                            // Bindings are tied to the activation disposables, so they end when
                            // the control is deactivated.
                            DialogUtils.BindDialogBase(this, ViewModel, disposables);
                        }
                    })
                    .AddTo(disposables);

                disposables.Add(() =>
                {
                    // The view model still current when the control is deactivated is disposed
                    // here.
                    ViewModel?.Dispose();
                });

                disposables.Add(() =>
                {
                    this.UnloadAll();
                });
            });
        }

        public WindowBase Window
        {
            get { return window; }
            // The setter is private and raises a change notification so bindings to Window update
            // once it is found.
            private set
            {
                window = value;
                OnPropertyChanged(nameof(Window));
            }
        }

        object IViewFor.ViewModel
        {
            get => ViewModel;
            // A value that is not a TViewModel becomes null.
            set => ViewModel = value as TViewModel;
        }

        public TViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                // Reference comparison, so assigning the same instance raises no notification and
                // the subscription above does not fire again.
                if (viewModel != value)
                {
                    viewModel = value;
                    OnPropertyChanged(nameof(ViewModel));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // NOTE: window may already be set. this implementation assumes the window that's forwarding the window is the same window that creates the tree on applytemplate but that is not always the case
            if (Window == null)
                Window = this.FindAncestorOrSelf<WindowBase>();
        }

        internal void OnPropertyChanged([CallerMemberName] string property = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        #region DialogBase overrides

        /// <summary>
        /// The returned IDisposable comes from the mixin; the mixin's code decides what disposing
        /// it undoes.
        /// </summary>
        public IDisposable SupersedeWindowKeyBindings(out ObservableStack<InputBindingCollection> keyBindings)
        {
            return keyBindingMixin.SupersedeWindowKeyBindings(out keyBindings);
        }

        public IDisposable SupersedeWindowCommandBindings(out ObservableStack<CommandBindingCollection> keyBindings)
        {
            return keyBindingMixin.SupersedeWindowCommandBindings(out keyBindings);
        }

        #endregion
    }
}
