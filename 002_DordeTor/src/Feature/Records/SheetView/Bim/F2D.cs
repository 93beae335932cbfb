// Plain stand-in: the reader of a model sheet's F2D vector geometry (a third-party binary drawing
// format whose decoder would outgrow all its callers). It reads no geometry: the page is empty and
// there are no objects, so the sheet viewer's BIM mode shows no model elements.
using System;
using System.Collections.Generic;

namespace DordeTor.Bim
{
    public class F2D : IDisposable
    {
        public F2D(string f2dPath, string pdbPath)
        {
        }

        public F2DBoundingBox GetPageDimensions() => new F2DBoundingBox();

        /// <summary>
        /// The model elements drawn on the sheet, by their property-database id.
        /// </summary>
        public SortedDictionary<uint, F2dObject> GetObjects() => new SortedDictionary<uint, F2dObject>();

        public void Dispose()
        {
        }
    }

    public struct F2DPoint
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public struct F2DBoundingBox
    {
        public F2DPoint Min { get; set; }
        public F2DPoint Max { get; set; }
    }

    /// <summary>
    /// The geometry of one model element on the sheet. Angles are radians counterclockwise from +X.
    /// </summary>
    public class F2dObject
    {
        public List<Dot> Dots { get; } = new List<Dot>();
        public List<Circle> Circles { get; } = new List<Circle>();
        public List<CircularArc> CircularArcs { get; } = new List<CircularArc>();
        public List<EllipticalArc> EllipticalArcs { get; } = new List<EllipticalArc>();
        public List<Polyline> Polylines { get; } = new List<Polyline>();

        public class Dot
        {
            public F2DPoint Point { get; set; }
        }

        public class Circle
        {
            public F2DPoint Point { get; set; }
            public int Radius { get; set; }
        }

        public class CircularArc
        {
            public F2DPoint Point { get; set; }
            public int Radius { get; set; }
            public double StartAngle { get; set; }
            public double EndAngle { get; set; }
        }

        public class EllipticalArc
        {
            public F2DPoint Point { get; set; }
            public int MajorAxis { get; set; }
            public int MinorAxis { get; set; }
            public double StartAngle { get; set; }
            public double EndAngle { get; set; }
        }
    }

    public class Polyline
    {
        public List<F2DPoint> Points { get; set; } = new List<F2DPoint>();
        public bool Filled { get; set; }
    }
}
