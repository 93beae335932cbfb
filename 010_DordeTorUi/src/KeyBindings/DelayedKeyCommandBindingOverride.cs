/*
 * Holds a command-binding stack created before a window exists, plus the subscription that is set
 * once the stack is applied to a window.
 */
using DordeTor.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace DordeTor.Ui.KeyBindings
{
    public class DelayedKeyCommandBindingOverride
    {
        public ObservableStack<CommandBindingCollection> Stack { get; }
        public IDisposable Subscription { get; set; }

        public DelayedKeyCommandBindingOverride(ObservableStack<CommandBindingCollection> stack)
        {
            Argument.NotNull(stack, nameof(stack));

            Stack = stack;
        }
    }
}
