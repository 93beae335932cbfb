/*
 * Holds an input-binding stack created before a window exists, plus the subscription that is set
 * once the stack is applied to a window.
 */
using DordeTor.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace DordeTor.Ui.KeyBindings
{
    public class DelayedKeyBindingOverride
    {
        public ObservableStack<InputBindingCollection> Stack { get; }
        public IDisposable Subscription { get; set; }

        public DelayedKeyBindingOverride(ObservableStack<InputBindingCollection> stack)
        {
            Argument.NotNull(stack, nameof(stack));

            Stack = stack;
        }
    }
}
