/*
 * Lets a control override its window's key and command bindings, even before the control has a
 * window. With a window, each Supersede call goes straight to it. Without one, it queues a fresh
 * stack in a pending list and hands that stack to the caller to fill. A watch on the control's
 * Window property applies the queued stacks whenever a non-null window appears, storing each
 * subscription. Disposing a pending handle disposes that subscription and drops the entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using DordeTor.Ui.Windows;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Ui.KeyBindings
{
    public class KeyBindingMixin<T> : IDisposable where T : IWindowProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one lock is shared by every mixin of the same closed type T, not one lock per
        /// control.
        /// </summary>
        private static readonly object critSec = new object();

        public List<DelayedKeyBindingOverride> DelayedKeyInputBindings { get; }
        public List<DelayedKeyCommandBindingOverride> DelayedKeyCommandBindings { get; }

        public T Control { get; }

        private readonly CompositeDisposable disposables = new CompositeDisposable();

        public KeyBindingMixin(T control)
        {
            Control = control;

            DelayedKeyInputBindings = new List<DelayedKeyBindingOverride>();
            DelayedKeyCommandBindings = new List<DelayedKeyCommandBindingOverride>();


            // WhenAnyValue emits the current Window and then each change. The lists are not
            // cleared after applying, so a later non-null window receives the same stacks again
            // and each stored Subscription is overwritten.
            control.WhenAnyValue(x => x.Window)
                .Subscribe(window => {
                    if (window != null)
                    {
                        if (DelayedKeyInputBindings.Count > 0 || DelayedKeyCommandBindings.Count > 0)
                        {
                            ApplyDelayedKeyBindings();
                        }
                    }
                }).AddTo(disposables);
        }


        /// <summary>
        /// Creates the stack the caller fills, passing false to ObservableStack, and queues it. The
        /// returned handle takes the lock, disposes any subscription made by
        /// ApplyDelayedKeyBindings and removes the entry; disposing it before any window arrives
        /// just drops the entry.
        /// </summary>
        private IDisposable AddDelayedKeyBinding(out ObservableStack<InputBindingCollection> keyBindings)
        {
            keyBindings = new ObservableStack<InputBindingCollection>(false);

            var delayedBinding = new DelayedKeyBindingOverride(keyBindings);

            DelayedKeyInputBindings.Add(delayedBinding);

            return new ActionDisposable(() => {
                lock (critSec)
                {
                    delayedBinding.Subscription?.Dispose();

                    DelayedKeyInputBindings.Remove(delayedBinding);
                }
            });
        }

        /// <summary>
        /// Command-binding counterpart of the overload above.
        /// </summary>
        private IDisposable AddDelayedKeyBinding(out ObservableStack<CommandBindingCollection> keyBindings)
        {
            keyBindings = new ObservableStack<CommandBindingCollection>(false);

            var delayedBinding = new DelayedKeyCommandBindingOverride(keyBindings);

            DelayedKeyCommandBindings.Add(delayedBinding);

            return new ActionDisposable(() =>
            {
                lock (critSec)
                {
                    delayedBinding.Subscription?.Dispose();

                    DelayedKeyCommandBindings.Remove(delayedBinding);
                }
            });
        }

        /// <summary>
        /// Reads Control.Window again instead of using the value the subscription received.
        /// </summary>
        private void ApplyDelayedKeyBindings()
        {
            lock (critSec)
            {
                foreach (var item in DelayedKeyInputBindings)
                {
                    item.Subscription = Control.Window.SupersedeKeybindings(item.Stack);
                }

                foreach (var item in DelayedKeyCommandBindings)
                {
                    item.Subscription = Control.Window.SupersedeCommandBindings(item.Stack);
                }
            }
        }

        /// <summary>
        /// In both branches, the out stack is what the caller fills with bindings. The returned
        /// handle either undoes the window override or drops the pending entry.
        /// </summary>
        public IDisposable SupersedeWindowKeyBindings(out ObservableStack<InputBindingCollection> keyBindings)
        {
            lock (critSec)
            {
                if (Control.Window == null)
                {
                    return AddDelayedKeyBinding(out keyBindings);
                }
                else
                {
                    return Control.Window.SupersedeKeybindings(out keyBindings);
                }
            }
        }

        public IDisposable SupersedeWindowCommandBindings(out ObservableStack<CommandBindingCollection> keyBindings)
        {
            lock (critSec)
            {
                if (Control.Window == null)
                {
                    return AddDelayedKeyBinding(out keyBindings);
                }
                else
                {
                    return Control.Window.SupersedeCommandBindings(out keyBindings);
                }
            }
        }

        public void Dispose()
        {
            disposables.Dispose();
        }
    }
}
