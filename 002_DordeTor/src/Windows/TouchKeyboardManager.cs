using System;
using System.Runtime.InteropServices;

namespace DordeTor.Windows
{
    /// <summary>
    /// Hides the Windows touch keyboard (TabTip), which stays open over the app when the control
    /// that summoned it goes away.
    /// </summary>
    public static class TouchKeyboardManager
    {
        private const string TouchKeyboardWindowClass = "IPTip_Main_Window";
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr window, int message, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Closes the touch keyboard window if it is open; does nothing when there is none.
        /// </summary>
        public static void TryHideKeyboard()
        {
            var keyboard = FindWindow(TouchKeyboardWindowClass, null);
            if (keyboard != IntPtr.Zero)
            {
                PostMessage(keyboard, WM_SYSCOMMAND, new IntPtr(SC_CLOSE), IntPtr.Zero);
            }
        }
    }
}
