/*
 * Builds a dialog around a given view model, adding any supplied key bindings and, when a close
 * signal is supplied, sending each signal to the view model's close command as an escaped result.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Ui.Dialogs
{
    public partial class BasicDialog : BasicDialogBase, IDialog
    {
        public BasicDialog(
            DialogViewModelBase viewModel,
            InputBindingCollection? keybindings = null,
            IObservable<Unit>? close = null)
        {
            if (keybindings != null)
            {
                KeyBindings.AddRange(keybindings);
            }

            if (close != null)
            {
                // The subscription exists only while the dialog is activated and is added to that
                // activation's disposables, so it ends on deactivation.
                this.WhenActivated(
                    disposables => close
                        .Select(_ => DialogResult.Escaped)
                        .SafeInvokeCommand(viewModel.CloseCommand)
                        .AddTo(disposables));
            }

            InitializeComponent();

            ViewModel = viewModel;
        }
    }
}
