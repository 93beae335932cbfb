using DordeTor.Utils.Extensions;
using System.Windows;

namespace DordeTor.Utils
{
    public static class RectHelpers
    {
        /// <summary>
        /// Creates a rectangle at the origin spanning the given width and height, which may be negative.
        /// A negative width or height moves the left or top edge instead, so the size is always positive.
        /// </summary>
        public static Rect FromOriginPositive(double width, double height)
        {
            // Example: width -10, height 5 gives left -10, top 0, width 10, height 5.
            return new Rect(width.AtMost(0), height.AtMost(0),
                            width.Abs(), height.Abs());
        }
    }
}
