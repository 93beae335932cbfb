/*
 * Connects a dialog view to a DialogViewModelBase through ReactiveUI bindings, and gives the
 * dialog its own key and command binding stacks while it is open. Two-way bindings cover the state
 * the view can change: the open flag, escape permission, the three commands and the result.
 * One-way bindings carry display settings. Every binding goes into the caller's
 * CompositeDisposable. A subscription on the dialog's ViewModelBase.IsOpen supersedes the window's
 * bindings on each open and releases them on close.
 */
namespace DordeTor.Ui.Dialogs {
    using System;
    using System.Reactive.Disposables;
    using System.Windows.Input;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;

    public class DialogUtils {
        /// <summary>
        /// Each binding returns a disposable that is added to the caller's set, and nothing is
        /// unbound until that set is disposed, so calling this twice with one dialog duplicates
        /// every binding.
        /// </summary>
        public static void BindDialogBase<T>(
            T dialog,
            DialogViewModelBase viewModelBase,
            CompositeDisposable disposables)
            where T : Dialog, IDialog, IViewFor
        {
            // Two-way, so closing from the view writes IsOpen back to the view model.
            dialog.Bind(viewModelBase, vm => vm.IsOpen, v => v.Dialog.IsOpen)
                .AddTo(disposables);
            
            dialog.Bind(viewModelBase, vm => vm.CanEscapeDialog, v => v.Dialog.CanEscapeDialog)
                .AddTo(disposables);
            
            // One-way bindings: changes made on the view side to these display settings do not
            // flow back to the view model.
            dialog.OneWayBind(viewModelBase, vm => vm.ButtonsAutomaticallyCloseDialog, v => v.Dialog.ButtonsAutomaticallyCloseDialog)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.FullWindowMode, v => v.Dialog.FullWindowMode)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.ShowMask, v => v.Dialog.ShowMask)
                .AddTo(disposables);

            dialog.OneWayBind(viewModelBase, vm => vm.ShowCloseButton, v => v.Dialog.ShowCloseButton)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.Title, v => v.Dialog.Title)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.Caption, v => v.Dialog.Caption)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.ButtonMode, v => v.Dialog.ButtonMode)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.PrimaryButtonText, v => v.Dialog.PrimaryButtonText)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.OptionalButtonText, v => v.Dialog.OptionalButtonText)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.SecondaryButtonText, v => v.Dialog.SecondaryButtonText)
                .AddTo(disposables);

            dialog.OneWayBind(viewModelBase, vm => vm.PrimaryButtonContent, v => v.Dialog.PrimaryButtonContent)
                .AddTo(disposables);

            dialog.OneWayBind(viewModelBase, vm => vm.OptionalButtonContent, v => v.Dialog.OptionalButtonContent)
                .AddTo(disposables);
            
            dialog.OneWayBind(viewModelBase, vm => vm.SecondaryButtonContent, v => v.Dialog.SecondaryButtonContent)
                .AddTo(disposables);

            // Commands are bound two-way, so a command assigned on the view replaces the view
            // model's command.
            dialog.Bind(viewModelBase, vm => vm.PrimaryCommand, v => v.Dialog.PrimaryCommand)
                .AddTo(disposables);
            
            dialog.Bind(viewModelBase, vm => vm.OptionalCommand, v => v.Dialog.OptionalCommand)
                .AddTo(disposables);
            
            dialog.Bind(viewModelBase, vm => vm.SecondaryCommand, v => v.Dialog.SecondaryCommand)
                .AddTo(disposables);

            // Result flows both ways, so an outcome set by the view reaches the view model.
            dialog.Bind(viewModelBase, vm => vm.Result, v => v.Dialog.Result)
                .AddTo(disposables);

            // EscapeCommand is read once here, and this single binding is reused on every open, so
            // a later change to EscapeCommand is not picked up.
            var escapeKeyBinding = new InputBinding(viewModelBase.EscapeCommand, new KeyGesture(Key.Escape));
            
            // On every change of IsOpen to true, the window's key and command bindings are
            // superseded again; the returned disposables are held per open and released when the
            // dialog closes or the whole binding set is disposed.
            var openBindings = new SerialDisposable();
            // Tying the SerialDisposable to the outer set means disposing that set also releases
            // whatever session is currently open.
            openBindings.AddTo(disposables);
            dialog.WhenAnyValue(x => x.ViewModelBase.IsOpen).Subscribe(
                isOpen => {
                    if (isOpen) {
                        var openSession = new CompositeDisposable();
                        // Assigning a new session disposes the previous one first, so a repeated
                        // true value never leaves two superseded layers in place.
                        openBindings.Disposable = openSession;
                        dialog.SupersedeWindowKeyBindings(out var keyStack).AddTo(openSession);
                        // Escape is pushed first and the dialog's own KeyBindings second, so the
                        // dialog's collection ends up on top of the stack.
                        keyStack.Push(new InputBindingCollection { escapeKeyBinding });
                        keyStack.Push(dialog.KeyBindings);
                        dialog.SupersedeWindowCommandBindings(out var commandBindings).AddTo(openSession);
                        commandBindings.Push(new CommandBindingCollection());
                    } else {
                        // Setting null disposes the current session and undoes both supersessions;
                        // for the initial false value there is nothing to dispose.
                        openBindings.Disposable = null;
                    }
                }).AddTo(disposables);
                
        }
    }
}
