/*
 * Turns a ruler annotation of known real length into a scale for converting other annotations'
 * pixel measurements into lengths and areas. The ruler's own pixel length, from Start to End, is
 * divided into its stored Size to get units per pixel. The public overloads reduce a Line, Pen or
 * Shape to a pixel length or pixel area. The private double overload and the public double length
 * overload then apply the scale in inches or meters, and only those two units are handled.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels.Annotations
{
    public class RulerCalibration : Line
    {
        /// <summary>
        /// The real-world length the ruler stands for, mapped to different names for the wire
        /// protocol and the database.
        /// </summary>
        [WireProperty("SizeString")]
        [DbProperty("CalibrationSize")]
        public Length Size { get; set; }

        /// <summary>
        /// For a ruler, the derived size is simply the stored Size, and it can only be read.
        /// </summary>
        public override IMeasurement DerivedSize
        {
            get => Size;
            set => throw new NotSupportedException("Can't set DerivedSize for a RulerCalibration");
        }

        public RulerCalibration(Project project) : base(project)
        {
            
        }

        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitRulerCalibration(this);
        }

        /// <summary>
        /// Left empty because DerivedSize comes straight from Size, so there is nothing to compute.
        /// </summary>
        protected override void CalculateDerivedSize()
        {
            // nothing to do
        }

        /// <summary>
        /// Pen is tested before Shape; for any other annotation type this returns null rather than
        /// throwing.
        /// </summary>
        public static Area CalculateArea(RulerCalibration calibration, MeasurementAnnotation annotation)
        {
            if (annotation is Pen pen)
            {
                return CalculateArea(calibration, pen);
            }
            else if (annotation is Shape shape)
            {
                return CalculateArea(calibration, shape);
            }
            return null;
        }

        public static Area CalculateArea(RulerCalibration calibration, Shape shape)
        {
            // Uses the raw frame's width times height, so the area is that of the bounding
            // rectangle.
            var pixelArea = shape.RawFrame.Width * shape.RawFrame.Height;
            return CalculateArea(calibration, pixelArea);
        }

        public static Area CalculateArea(RulerCalibration calibration, Pen pen)
        {
            // Shoelace algorithm http://en.wikipedia.org/wiki/Shoelace_formula
            double shoelaceTerm = 0;

            // j starts at the last point, so the first term pairs the last point with the first
            // and closes the polygon.
            var j = pen.Points.Count - 1;
            for (var i = 0; i < pen.Points.Count; i++)
            {
                var pointI = pen.Points[i];
                var pointJ = pen.Points[j];
                // For the square (0,0),(2,0),(2,2),(0,2), the terms are 0, 0, -8 and 0. Half of -8
                // is -4, and the absolute value gives an area of 4. Taking the absolute value
                // makes the result independent of the winding direction.
                shoelaceTerm += (pointJ.X + pointI.X) * (pointJ.Y - pointI.Y);
                j = i;
            }
            shoelaceTerm = Math.Abs(shoelaceTerm * 0.5);
            return CalculateArea(calibration, shoelaceTerm);
        }

        private static Area CalculateArea(RulerCalibration calibration, double pixelArea)
        {
            var pixelLength = Math.Sqrt(Math.Pow(calibration.End.X - calibration.Start.X, 2) + Math.Pow(calibration.End.Y - calibration.Start.Y, 2));
            try
            {
                switch (calibration.Size.BaseUnit)
                {
                    case MeasurementUnit.Inch:
                        // Area scales with the square of the linear scale. For example, a 10 in
                        // ruler drawn 100 px long gives 0.1 in/px, or 0.01 sq in per pixel², so
                        // 400 pixel² becomes 4 sq in.
                        var sqInPerPixel = Math.Pow((double) calibration.Size.TotalInches / pixelLength, 2);
                        return new Area(MeasurementUnit.SquareInch, (decimal) (sqInPerPixel * pixelArea));
                    case MeasurementUnit.Meter:
                        var sqMPerPixel = Math.Pow((double) calibration.Size.TotalMeters / pixelLength, 2);
                        return new Area(MeasurementUnit.SquareMeter, (decimal) (sqMPerPixel * pixelArea));
                    default:
                        throw new NotImplementedException($"Unexpected {nameof(Length)} ({calibration.Size.BaseUnit})");
                }
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        public static Length CalculateLength(RulerCalibration calibration, MeasurementAnnotation annotation)
        {
            // Line is checked first, so a RulerCalibration, being a Line, is measured as a
            // straight segment; a type that is neither Line nor Pen throws.
            if (annotation is Line line)
            {
                return CalculateLength(calibration, line);
            }
            else if (annotation is Pen pen)
            {
                return CalculateLength(calibration, pen);
            }
            throw new ArgumentOutOfRangeException(nameof(annotation), "Unexpected MeasurementAnnotation type " + annotation.GetType().FullName);
        }

        public static Length CalculateLength(RulerCalibration calibration, Line line)
        {
            return CalculateLength(calibration, line.Start, line.End);
        }

        public static Length CalculateLength(RulerCalibration calibration, PointD start, PointD end)
        {
            var lineLength = Math.Sqrt(Math.Pow(end.X - start.X, 2) + Math.Pow(end.Y - start.Y, 2));
            return CalculateLength(calibration, lineLength);
        }

        public static Length CalculateLength(RulerCalibration calibration, Pen pen)
        {
            var penLength = 0.0;
            // Sums the segments between consecutive points without closing the path, so a pen with
            // fewer than two points has length 0.
            for (var i = 1; i < pen.Points.Count; i++)
            {
                var start = pen.Points[i - 1];
                var end = pen.Points[i];
                var length = Math.Sqrt(Math.Pow(end.X - start.X, 2) + Math.Pow(end.Y - start.Y, 2));
                penLength += length;
            }
            return CalculateLength(calibration, penLength);
        }

        public static Length CalculateLength(RulerCalibration calibration, double lineLength)
        {
            var pixelLength = Math.Sqrt(Math.Pow(calibration.End.X - calibration.Start.X, 2) + Math.Pow(calibration.End.Y - calibration.Start.Y, 2));
            // For example, a 12 in ruler drawn 200 px long and a 50 px line give a scale of 0.25,
            // so the result is 3 in.
            var scaleFactor = lineLength / pixelLength;
            try
            {
                switch (calibration.Size.BaseUnit)
                {
                    case MeasurementUnit.Inch:
                        return Length.FromFeetAndInches(0, null, calibration.Size.TotalInches * (decimal)scaleFactor, null);
                    case MeasurementUnit.Meter:
                        return Length.FromMeters(calibration.Size.TotalMeters * (decimal)scaleFactor, 0, 0);
                    default:
                        throw new NotImplementedException($"Unexpected {nameof(Length)} ({calibration.Size.BaseUnit})");
                }
            }
            catch (OverflowException)
            {
                // On overflow, a zero length is returned instead of null, unlike the area
                // calculation.
                return Length.FromFeetAndInches(0, null, 0, null);
            }
        }

    }
}
