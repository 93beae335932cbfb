using System;
using System.Windows;
using DordeTor.Utils.Loggers;

namespace DordeTor.Controls
{
    public static class WindowExtensions
    {
        /// <summary>
        /// A null owner centres the dialog on screen. Otherwise it opens centred on the owner.
        /// </summary>
        public static bool? ShowDialog(this Window window, Window owner)
        {
            window.Owner = owner;
            window.WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            return window.ShowDialog();
        }

        /// <summary>
        /// Shows a given window and activates it. This is useful to bring the window into focus
        /// when it is already open.
        /// </summary>
        /// <param name="window">The window to show and activate</param>
        public static void ShowAndActivateWindow(this Window window)
        {
            // If the windows has been minimized, bring it back first
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            // Show throws InvalidOperationException, for example on a window that has already
            // closed. That failure is logged instead of propagated.
            try
            {
                window.Show();
                window.Activate();
            }
            catch (InvalidOperationException ex)
            {
                Logger.LogExceptional($"Error showing window: {ex.Message}");
            }
        }
    }
}
