using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace DordeTor.Ui
{
    /// <summary>
    /// Reads the cursor through Win32 so the position is available even when WPF mouse events are
    /// not being delivered to the visual.
    /// </summary>
    public class MouseUtilities
    {
        /// <summary>
        /// Struct representing a point.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Win32Point
        {
            public int X;
            public int Y;
        };

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(ref Win32Point pt);

        /// <summary>
        /// Gets the position of the mouse.
        /// </summary>
        /// <param name="relativeTo">The control that you want to get the mouse coordinates relative to.</param>
        /// <returns>The mouse coordinates relative to the specified control.</returns>
        public static Point GetMousePosition(Visual relativeTo)
        {
            Win32Point mouse = new Win32Point();
            // The return value is ignored; on failure the point stays at its zeroed start of 0,0.
            GetCursorPos(ref mouse);
            // GetCursorPos gives screen pixels; PointFromScreen needs relativeTo to be connected
            // to a presentation source, or it throws.
            return relativeTo.PointFromScreen(new Point(mouse.X, mouse.Y));
        }            
    }
}
