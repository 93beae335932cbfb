/*
 * Serves as a base for annotation visuals whose pen width counters zoom. SetScale sets thickness
 * to PointToDIP divided by the scale, and the pen is rebuilt only as the comment in SetScale
 * describes. Invalidate moves the visual to the raw frame's top-left and raises invalidation.
 * Subclasses can change where the visual is placed by overriding UpdateTopLeft.
 */
using System;
using System.Windows;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public abstract class ThicknessAwareAnnotationVisual : AnnotationVisual
    {
        protected double thickness;

        public ThicknessAwareAnnotationVisual(Annotation context)
            : base(context)
        { }

        public override void SetScale(double scale, bool invalidate = true)
        {
            base.SetScale(scale, invalidate);

            // Pen is replaced only when thickness moves by more than half a unit, limiting
            // rebuilds during zoom, or when the thickness is still unset (zero).
            if (ShouldUpdateScale(scale, thickness))
            {
                thickness = CalculateThickness(scale);

                // If no drawing elements exist yet, the thickness is stored but no pen is built
                // and nothing is invalidated.
                if (DrawingElements != null)
                {
                    DrawingElements = DrawingElements.ChangePen(thickness: thickness);

                    if (invalidate)
                    {
                        OnInvalidated();
                    }
                }
            }
        }

        public static bool ShouldUpdateScale(double scale, double currentThickness)
        {
            double newThickness = CalculateThickness(scale);
            return currentThickness == 0 || Math.Abs(currentThickness - newThickness) > 0.5;
        }

        public static double CalculateThickness(double scale)
        {
            // The scale is floored at 0.001, so a zero or negative scale gives PointToDIP × 1000
            // instead of dividing by zero.
            return PointToDIP / Math.Max(scale, 0.001);
        }

        public override void Invalidate()
        {
            UpdateTopLeft();
            OnInvalidated();
        }

        protected override void UpdateTopLeft()
        {
            Left = Annotation.RawFrame.X;
            Top = Annotation.RawFrame.Y;
        }
    }
}
