/*
 * Helpers that build toasts for common events from localized resource strings and pass them to any
 * IToastManager. Two of them add a hyperlink: the snapshot one uses a command supplied by the
 * caller, and the file one builds a command that opens the given path through
 * ProcessUtils.SafeOpen.
 */
using System.Windows.Controls;
using System.Windows.Input;

using DordeTor.Utils;
using DordeTor.Utils.Toasts;

namespace DordeTor.Ui.Toasts
{
    public static class ToastManagerExtensions
    {
        /// <summary>
        /// emailed chooses the emailing text over the added text. The hyperlink always runs the
        /// gallery command passed in.
        /// </summary>
        public static void SnapshotAdded(this IToastManager toastManager, bool emailed, ICommand selectSnapshotTab)
        {
            toastManager.ShowToast(new Toast
            {
                Text = emailed ? Localization.Resources.SnapshotEmailing : Localization.Resources.SnapshotAdded,
                HyperlinkText = Localization.Resources.VisitSnapshotGallery,
                HyperlinkCommand = selectSnapshotTab
            });
        }

        public static void TaskMovedList(this IToastManager toastManager, string listName)
        {
            toastManager.ShowToast(new Toast
            {
                Text = string.Format(Localization.Resources.ToastIssueListUpdatedCaption, listName),
            });
        }

        /// <summary>
        /// A null, empty or whitespace list name picks the count-only caption. For example, count 3
        /// with a null name formats only 3, while count 3 with a named list formats both values
        /// into the list caption.
        /// </summary>
        public static void MultipleTasksUpdated(this IToastManager toastManager, int count, string listName)
        {
            if (string.IsNullOrWhiteSpace(listName))
            {
                toastManager.ShowToast(new Toast
                {
                    Text = string.Format(Localization.Resources.ToastIssuesUpdatedCaption, count),
                });
            }
            else
            {
                toastManager.ShowToast(new Toast
                {
                    Text = string.Format(Localization.Resources.ToastIssuesListUpdatedCaption, count, listName),
                });
            }
        }

        public static void MultipleSnapshotsEmailed(this IToastManager toastManager)
        {
            toastManager.ShowToast(new Toast
            {
                Text = Localization.Resources.MultipleSnapshotsEmailing
            });
        }

        public static void SnapshotEmailed(this IToastManager toastManager)
        {
            toastManager.ShowToast(new Toast
            {
                Text = Localization.Resources.SnapshotEmailing
            });
        }

        /// <summary>
        /// The path is captured by the command and is opened only when the hyperlink is clicked.
        /// </summary>
        public static void MessageAndFileHyperlink(this IToastManager toastManager, string message, string path)
        {
            toastManager.ShowToast(new Toast()
            {
                Text = message,
                HyperlinkCommand = ReactiveCommandEx.Create(() => ProcessUtils.SafeOpen(path)),
                HyperlinkText = Localization.Resources.ViewFile
            });
        }
    }
}
