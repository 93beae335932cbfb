/*
 * Holds one piece of formatted text together with its origin, midpoint and rotation angle; only
 * the angle can change after construction.
 */
using System.Windows;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class ComputedText
    {
        public ComputedText(FormattedText text, Point origin, Point midpoint, double angle)
        {
            Text = text;
            Origin = origin;
            Midpoint = midpoint;
            Angle = angle;
        }

        public double Angle { get; set; }

        public Point Origin { get; }

        public Point Midpoint { get; }

        public FormattedText Text { get; }
    }
}
