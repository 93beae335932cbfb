/*
 * Screen geometry helpers built on Windows Forms screen bounds, WPF presentation sources and GDI
 * device caps. They find the monitor holding a point and test whether a rectangle lies wholly on
 * the union of all monitors. They convert between WPF device-independent units and device pixels
 * using the vertical scale of an element's composition target. They also map points between
 * elements through screen coordinates and compute a monitor's scale factor and scaled bounds.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows;
using System.Windows.Media;
using Point = System.Windows.Point;

namespace DordeTor.Utils
{
    public static class ScreenManager
    {
        /// <summary>
        /// Returns the first screen whose bounds contain the point. A point outside every monitor,
        /// e.g. left of all of them, falls back to the primary screen.
        /// </summary>
        public static Rectangle GetScreenBoundsFromCoordinate(int x, int y)
        {
            foreach (var screen in System.Windows.Forms.Screen.AllScreens)
            {
                var bounds = screen.Bounds;
                if (bounds.Contains(x, y))
                {
                    return bounds;
                }
            }
            return System.Windows.Forms.Screen.PrimaryScreen.Bounds;
        }

        public static bool IsOnScreen(Rectangle rectangle)
        {
            Geometry combinedScreenGeometry = null;
            foreach (var screen in System.Windows.Forms.Screen.AllScreens)
            {
                var bound = screen.Bounds;
                // Each screen grows by one pixel on the right and bottom, so a window touching an
                // edge or a shared border still counts as inside; e.g. a 1920×1080 screen at 0,0
                // covers 0,0 to 1921,1081.
                var screenGeometry = new RectangleGeometry(new Rect(bound.Left, bound.Top, Math.Max(0, bound.Width + 1), Math.Max(0, bound.Height + 1)));
                if (combinedScreenGeometry == null)
                {
                    combinedScreenGeometry = screenGeometry;
                }
                else
                {
                    // Monitors merge into one union, so a window spanning two adjacent screens
                    // counts as on screen.
                    combinedScreenGeometry = new CombinedGeometry(GeometryCombineMode.Union, combinedScreenGeometry, screenGeometry);
                }
            }

            // Negative sizes are clamped to zero, so a degenerate rectangle is tested as a line or
            // point.
            var windowGeometry = new RectangleGeometry(new Rect(rectangle.Left, rectangle.Top, Math.Max(0, rectangle.Width), Math.Max(0, rectangle.Height)));
            var intersectionType = combinedScreenGeometry.FillContainsWithDetail(windowGeometry);
            // Any part outside every screen, including gaps between monitors of different sizes,
            // gives false.
            return intersectionType == IntersectionDetail.FullyInside;
        }

        public static double ToDeviceValue(this FrameworkElement element, double value)
        {
            var source = PresentationSource.FromVisual(element);
            // M22 is the vertical device scale and is applied to both axes; e.g. at 1.5, 100 units
            // become 150 pixels. FromVisual returns null for an element with no presentation
            // source.
            var deviceScale = source.CompositionTarget.TransformToDevice.M22;

            return value * deviceScale;
        }

        public static Point ToDevicePoint(this FrameworkElement element, Point point)
        {
            var source = PresentationSource.FromVisual(element);
            var deviceScale = source.CompositionTarget.TransformToDevice.M22;

            return new Point(point.X * deviceScale, point.Y * deviceScale);
        }

        public static double FromDeviceValue(this FrameworkElement element, double value)
        {
            var source = PresentationSource.FromVisual(element);
            var deviceScale = source.CompositionTarget.TransformToDevice.M22;

            // Inverse of ToDeviceValue: at scale 1.5, 150 pixels give 100 units.
            return value / deviceScale;
        }

        public static Point FromDevicePoint(this FrameworkElement element, Point point)
        {
            var source = PresentationSource.FromVisual(element);
            var deviceScale = source.CompositionTarget.TransformToDevice.M22;

            return new Point(point.X / deviceScale, point.Y / deviceScale);
        }

        public static Point ToElementPoint(this FrameworkElement sourceElement, FrameworkElement destinationElement, Point sourcePoint)
        {
            // Goes through screen coordinates, so the two elements may sit in different windows;
            // both must be connected to a presentation source.
            return destinationElement.PointFromScreen(sourceElement.PointToScreen(sourcePoint));
        }

        public static float GetScaleFactor(this System.Windows.Forms.Screen screen)
        {
            // https://forums.embarcadero.com/thread.jspa?threadID=161400&tstart=0

            IntPtr hdc = NativeMethods.CreateDC(screen.DeviceName, null, null, IntPtr.Zero);

            int width = NativeMethods.GetDeviceCaps(hdc, NativeMethods.DeviceCap.HORZRES);
            int widthActual = NativeMethods.GetDeviceCaps(hdc, NativeMethods.DeviceCap.DESKTOPHORZRES);

            // The device context is released before the ratio is returned.
            NativeMethods.DeleteDC(hdc);
            // DESKTOPHORZRES over HORZRES; e.g. 3840 over 2560 gives 1.5.
            return widthActual / (float)width;
        }

        public static Rectangle GetRealBounds(this System.Windows.Forms.Screen screen)
        {
            var scale = GetScaleFactor(screen);
            var bounds = screen.Bounds;
            // Position and size are scaled and each truncated to an int; e.g. a width of 2560 at
            // 1.5 gives 3840.
            return new Rectangle((int)(bounds.X * scale), (int)(bounds.Y * scale), (int)(bounds.Width * scale), (int)(bounds.Height * scale));
        }
    }
}
