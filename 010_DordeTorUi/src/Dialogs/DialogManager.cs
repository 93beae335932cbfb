/*
 * Shows Dialog controls inside a window's container panel and returns a task that completes when
 * the dialog finishes closing, falling back to a message box when a basic dialog does not fit the
 * window or no container is found. The public ShowDialog picks a window and resolves its
 * container. It then starts a stack for that container, or, when a stack already exists, hides the
 * top dialog and shows the new one in that dialog's container. Each shown dialog raises its
 * window's visible count and publishes the new value. The ClosingFinished handler removes the
 * dialog, lowers the count, publishes again and completes the task with the dialog's Result.
 */
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui.Dialogs
{
    public static class DialogManager
    {
        private const string defaultDialogContainer = "DialogContainer";

        /// <summary>
        /// Keyed by container, and the top of each stack is the parent of the next dialog shown
        /// there. An entry exists only while the first dialog in that container is pending.
        /// </summary>
        private static Dictionary<Panel, Stack<Dialog>> openDialogsByContainer = new Dictionary<Panel, Stack<Dialog>>();

        private static Subject<(Window, int)> openDialogCountByWindowChanged = new Subject<(Window, int)>();

        /// <summary>
        /// Maps each published count to whether it is above zero, so a count of 2 gives true and 0
        /// gives false. Every change is emitted, including repeated true values.
        /// </summary>
        public static IObservable<(Window window, bool hasDialogs)> OpenDialogCountByWindowChanged => openDialogCountByWindowChanged.Select(x => (x.Item1, x.Item2 > 0));

        private static Dictionary<Window, int> dialogVisibleCountByWindow = new Dictionary<Window, int>();

        /// <summary>
        /// Optional hook whose returned object is disposed by the using declaration further down.
        /// </summary>
        public static Func<Window, IDisposable> EnsureCanViewDialog { get; set; }

        /// <summary>
        /// Show the dialog in the first available context within the Windows collection.
        /// This method uses the active window, or the first window when none is active.
        /// </summary>
        public static Task<DialogResult> ShowDialog(Dialog dialog)
        {
            var windows = Application.Current.Windows.OfType<Window>();
            var window = windows.SingleOrDefault(x => x.IsActive) ?? windows.FirstOrDefault();
            return ShowDialog(window, dialog);
        }

        /// <summary>
        /// Shows a dialog on the current window.
        /// </summary>
        public static async Task<DialogResult> ShowDialog(this Window window, Dialog dialog)
        {
            if (dialog is BasicDialog)
            {
                // NaN means no size is set, so defaults apply; a window 300 wide is narrower than
                // the default 364 and takes the message box path.
                double width = double.IsNaN(dialog.DialogWidth) ? 364 : dialog.DialogWidth;
                double height = double.IsNaN(dialog.DialogHeight) ? 400 : dialog.DialogHeight;

                bool hasTooFewDimensions = window == null || window.ActualWidth < width || window.ActualHeight < height;
                if (hasTooFewDimensions)
                {
                    Logger.LogWarning($"Cannot use a Dialog, reverting to MessageBoxEx. Reason - Window null:{window == null}, too narrow:{window?.ActualWidth < width}, too short:{window?.ActualHeight < height}");
                    return dialog.ToMessageBoxEx();
                }
            }

            window.Dispatcher.VerifyAccess();
            // Looks first for a named Grid, then the window's own IDialogContainer panel, then a
            // Grid template part; only the first and last must be Grids.
            var container = window.FindName(defaultDialogContainer) as Grid ?? (window as IDialogContainer)?.Panel ?? window.Template.FindName("PART_InactiveDialogContainer", window) as Grid;
            if (container == null)
            {
                Logger.LogError($"The dialog cannot be added. There is no container called {defaultDialogContainer} defined within {window}.");
                return dialog.ToMessageBoxEx();
            }
            else
            {
                // The using declaration disposes at the end of this block, after the awaited
                // dialog has closed.
                using var dispose = DialogManager.EnsureCanViewDialog?.Invoke(window);

                if (openDialogsByContainer.TryGetValue(container, out var dialogs))
                {
                    // Pushing before awaiting lets a further dialog nest under this one rather
                    // than under its parent.
                    var parent = dialogs.Peek();
                    dialogs.Push(dialog);

                    try
                    {
                        return await ShowNestedDialog(parent, dialog, window);
                    }
                    finally
                    {
                        // Popping in finally restores the parent as top even when showing throws.
                        dialogs.Pop();
                    }
                }

                // The first dialog in a container starts its stack; removing it in finally lets
                // later dialogs start a new one.
                openDialogsByContainer[container] = new Stack<Dialog>(new[] { dialog });

                try
                {
                    return await ShowDialog(dialog, container, window);
                }
                finally
                {
                    openDialogsByContainer.Remove(container);
                }
            }
        }

        private static Task<DialogResult> ShowDialog(Dialog dialog, Panel container, Window window)
        {
            if (container.Children.Contains(dialog))
            {
                throw new InvalidOperationException("The dialog is already visible in the specified window.");
            }

            return ShowDialogInternalAsync(dialog, container, window);
        }

        private static async Task<DialogResult> ShowNestedDialog(Dialog parent, Dialog dialog, Window window)
        {
            // Hide the parent dialog to prevent it from displaying on top of the nested dialog
            parent.Visibility = Visibility.Hidden;
            // The parent's container field was set when the parent itself was shown.
            var result = await ShowDialogInternalAsync(dialog, parent.container, window);
            parent.Visibility = Visibility.Visible;

            return result;
        }

        private static Task<DialogResult> ShowDialogInternalAsync(Dialog dialog, Panel container, Window window)
        {
            dialog.container = container;
            // The dialog and its mask cover every row of the container (the grid keeps the span
            // within its rows).
            Grid.SetRowSpan(dialog, int.MaxValue);
            container.Children.Add(dialog);

            // A window with no entry starts at 0; the count after adding is this value plus one.
            var dialogVisibleCount = dialogVisibleCountByWindow.Get(window, () => 0);

            var tcs = new TaskCompletionSource<DialogResult>();
            RoutedEventHandler onClosingFinished = null;
            // The handler detaches itself, so a dialog shown again later does not complete an
            // earlier task.
            onClosingFinished = (sender, args) =>
            {
                dialog.ClosingFinished -= onClosingFinished;
                container.Children.Remove(dialog);
                // Defaulting to 1 makes a missing entry drop to 0 rather than -1.
                dialogVisibleCountByWindow[window] = dialogVisibleCountByWindow.Get(window, () => 1) - 1;
                openDialogCountByWindowChanged.OnNext((window, dialogVisibleCountByWindow[window]));
                // TrySetResult leaves an already completed task unchanged.
                tcs.TrySetResult(dialog.Result);
            };
            dialog.ClosingFinished += onClosingFinished;

            dialog.IsOpen = true;
            dialogVisibleCountByWindow[window] = dialogVisibleCount + 1;
            openDialogCountByWindowChanged.OnNext((window, dialogVisibleCountByWindow[window]));

            return tcs.Task;
        }

        public static void CloseAllDialogs(this Window window)
        {
            foreach (var dialog in VisualTreeEx.FindVisualDescendants<Dialog>(window))
            {
                // Each dialog completes its pending task with DialogResult.Escaped.
                dialog.Close(DialogResult.Escaped);
            }
        }

        public static bool WindowHasOpenDialogs(Window window)
        {
            // A window that never showed a dialog counts as having none.
            return dialogVisibleCountByWindow.Get(window, () => 0) > 0;
        }
    }
}
