/*
 * Cleanup helpers for IUnloadable objects: one ties an Unload call to a CompositeDisposable, and
 * two walk an element's visual descendants to dispose or unload them.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;

using DordeTor.Utils;

namespace DordeTor.Ui.Utils
{
    public static class UnloadableExtensions
    {
        public static void AddTo(this IUnloadable unloadable, CompositeDisposable disposables)
        {
            disposables.Add(new ActionDisposable(() => unloadable.Unload()));
        }

        public static void CleanUpControls(this DependencyObject @this)
        {
            foreach (var control in @this.FindVisualDescendants<object>())
            {
                // An object that is both IDisposable and IUnloadable is disposed first and then
                // unloaded.
                if (control is IDisposable disposable) disposable.Dispose();
                if (control is IUnloadable vm) vm.Unload();
            }
        }

        public static void UnloadAll(this DependencyObject @this)
        {
            foreach (var control in @this.FindVisualDescendants<IUnloadable>())
            {
                control.Unload();
            }
        }
    }
}
