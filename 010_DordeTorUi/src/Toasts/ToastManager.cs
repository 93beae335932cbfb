/*
 * Queues toasts in a WPF panel and opens them one at a time. A new toast joins the list and the
 * panel. When a toast finishes closing, it is removed from both and the new head of the list is
 * opened. An Immediate-priority toast closes the current head, and the list is re-sorted after
 * every addition, so the sort order picks which toast opens next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;

namespace DordeTor.Ui.Toasts
{
    public class ToastManager : IToastManager
    {
        public Panel ToastPanel { get; set; }

        private List<Toast> toasts = new List<Toast>();

        public ToastManager(Panel toastPanel)
        {
            ToastPanel = toastPanel;
        }

        public void ShowToast(IToast iToast)
        {
            var toast = (Toast)iToast;

            toasts.Add(toast);

            var toastPanel = ToastPanel;
            toastPanel.Children.Add(toast);

            // Only a toast arriving at an empty queue opens itself, once loaded. Later toasts wait
            // for a close to promote them.
            if (toasts.Count == 1)
            {
                toast.Loaded += (_, __) =>
                {
                    toast.IsOpen = true;
                    Logger.LogInfo($@"Toast displayed: {toast.Text}");
                };
            }

            EventHandler closeCompleted = null;
            // The handler unsubscribes itself so it runs once for this toast.
            closeCompleted = (sender, e) =>
            {
                toast.CloseCompleted -= closeCompleted;

                toasts.Remove(toast);
                toastPanel.Children.Remove(toast);

                var nextToast = toasts.FirstOrDefault();
                if (nextToast != null)
                {
                    nextToast.IsOpen = true;
                    Logger.LogInfo($@"Toast displayed: { nextToast.Text}");
                }
            };
            toast.CloseCompleted += closeCompleted;

            // test to see if the current toast is a critical toast
            if (toast.Priority == ToastPriority.Immediate)
            {
                // attempt to close whichever is the first toast
                var firstToast = toasts.FirstOrDefault();
                if (firstToast != null && firstToast != toast)
                {
                    firstToast.IsOpen = false;
                }
            }

            // sort the toasts
            toasts.Sort((x, y) => x.CompareTo(y));
        }

        public void ShowToast(string message, TimeSpan duration = default(TimeSpan))
        {
            if (duration == default(TimeSpan))
            {
                ShowToast(new Toast { Text = message, IsDismissible = true });
            }
            else
            {
                ShowToast(new Toast() { Text = message, IsDismissible = true, Duration = duration });
            }
        }
    }
}
