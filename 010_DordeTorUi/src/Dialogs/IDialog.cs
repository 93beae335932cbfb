/*
 * Describes a dialog that exposes its Dialog control and its view model. Each supersede method
 * returns an IDisposable and outputs an observable stack of binding collections.
 */
using System;
using System.Windows.Input;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;

namespace DordeTor.Ui.Dialogs
{
    public interface IDialog
    {
        IDisposable SupersedeWindowKeyBindings(out ObservableStack<InputBindingCollection> keyBindings);

        IDisposable SupersedeWindowCommandBindings(out ObservableStack<CommandBindingCollection> keyBindings);

        Dialog Dialog { get; }

        DialogViewModelBase ViewModelBase { get; }
    }
}
