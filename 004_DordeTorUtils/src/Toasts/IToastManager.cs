/*
 * Shows a toast object, or a plain message for an optional duration.
 */
using System;

namespace DordeTor.Utils.Toasts
{
    public interface IToastManager
    {
        void ShowToast(IToast toast);

        void ShowToast(string message, TimeSpan duration = default(TimeSpan));
    }
}
