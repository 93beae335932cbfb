/*
 * Converts rectangles between WPF Rect and the library's RectangleD, finds a Rect's centre, and
 * clamps negative RectangleD fields to zero.
 */
using System.Windows;
using DordeTor.Library.Primitives;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public static class RectangleDExtensions
    {
        /// <summary>
        /// WPF's Rect constructor rejects a negative width or height with an exception, which
        /// SanitizeRectangleD output cannot trigger.
        /// </summary>
        public static Rect ToRect(this RectangleD rectD)
        {
            return new Rect(rectD.X, rectD.Y, rectD.Width, rectD.Height);
        }

        public static RectangleD ToRectangleD(this Rect rect)
        {
            return new RectangleD(rect.X, rect.Y, rect.Width, rect.Height);
        }

        public static Point GetCenter(this Rect rect)
        {
            return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        public static RectangleD SanitizeRectangleD(this RectangleD rect)
        {
            // Each field is clamped on its own: (-5, 3, 10, -2) becomes (0, 3, 10, 0), so moving X
            // does not shrink the width.
            if (rect.X < 0) rect.X = 0;
            if (rect.Y < 0) rect.Y = 0;
            if (rect.Width < 0) rect.Width = 0;
            if (rect.Height < 0) rect.Height = 0;
            return rect;
        }
    }
}
