/*
 * Conversions between WPF Point and Size, the library's PointD and SizeD, integer System.Drawing
 * points and ink StylusPoints, plus a point offset helper.
 */
using System.Windows;
using System.Windows.Input;
using DordeTor.Library.Primitives;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public static class PointExtensions
    {
        public static SizeD ToSizeD(this Size size)
        {
            return new SizeD(size.Width, size.Height);
        }

        public static Point ToPoint(this PointD point)
        {
            return new Point(point.X, point.Y);
        }

        public static PointD ToPointD(this Point point)
        {
            return new PointD(point.X, point.Y);
        }

        /// <summary>
        /// The casts truncate toward zero, so (3.7, -2.9) becomes (3, -2); this is not an extension
        /// method, so it is called as PointExtensions.ToDrawingPoint(p).
        /// </summary>
        public static System.Drawing.Point ToDrawingPoint(Point point)
        {
            return new System.Drawing.Point((int)point.X, (int)point.Y);
        }

        /// <summary>
        /// A plain static method like the one below; the integer coordinates widen to double
        /// without loss.
        /// </summary>
        public static Point ToPoint(System.Drawing.Point point)
        {
            return new Point(point.X, point.Y);
        }

        public static PointD ToPointD(System.Drawing.Point point)
        {
            return new PointD(point.X, point.Y);
        }

        /// <summary>
        /// Pressure defaults to the full value 1.0; StylusPoint accepts only factors from 0 to 1
        /// and throws otherwise.
        /// </summary>
        public static StylusPoint ToStylusPoint(this Point point, float pressure = 1.0f)
        {
            return new StylusPoint(point.X, point.Y, pressure);
        }

        public static Point Translate(this Point point, double xAmt, double yAmt)
        {
            return new Point(point.X + xAmt, point.Y + yAmt);
        }
    }
}
