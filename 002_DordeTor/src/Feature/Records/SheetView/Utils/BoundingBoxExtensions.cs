/*
 * Converts a sheet-adapter bounding box into a WPF Rect spanning its min and max corners.
 */
using System.Windows;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Adapters;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public static class BoundingBoxExtensions
    {
        public static Rect ToRect(this BoundingBox bbox)
        {
            // The two-point Rect constructor takes the smallest rectangle containing both points,
            // so a box with swapped min and max still gives a non-negative size.
            return new Rect(new Point(bbox.MinX, bbox.MinY), new Point(bbox.MaxX, bbox.MaxY));
        }
    }
}
