/*
 * Models a markup shape (cross, cloud, rectangle, ellipse or area rectangle), but only the
 * AreaRectangle kind behaves as a ruler measurement. For that kind it sets up the ruler, computes
 * an area through the inherited delegate, and derives width and height lengths from RawFrame and
 * the calibration. These values are recomputed whenever RawFrame changes. Copying goes through a
 * ShapeGenerator that carries the shape type.
 */
using System.Diagnostics;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol;
using Resources = DordeTor.Localization.Resources;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    public class Shape : MeasurementAnnotation
    {
        public const double EllipseMagicPadding = 7;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ShapeType shapeType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IMeasurement derivedWidthSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IMeasurement derivedHeightSize;

        [DbUnpersisted]
        [WireProperty(true)]
        public virtual ShapeType ShapeType
        {
            get => shapeType;
            set => shapeType = value;
        }

        public virtual IMeasurement DerivedWidthSize
        {
            get => derivedWidthSize;
            private set => derivedWidthSize = value;
        }

        public virtual IMeasurement DerivedHeightSize
        {
            get => derivedHeightSize;
            private set => derivedHeightSize = value;
        }

        public Shape(Project project)
            : base(project)
        {
            // Replaces the inherited derived-size delegate so the measured quantity is area
            // computed from the calibration.
            calculateDerivedSize = (c, a) => RulerCalibration.CalculateArea(c, a);
            // Subscribes to its own changes so that edits to the frame refresh the measurements
            // without callers recomputing.
            PropertyChanged += Shape_PropertyChanged;
        }

        private void Shape_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a RawFrame change on an AreaRectangle triggers recomputation; other shape types
            // and other properties are ignored.
            if (this.ShapeType == ShapeType.AreaRectangle && e.PropertyName == nameof(this.RawFrame))
            {
                this.CalculateDerivedSize();
            }
        }

        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitShape(this);
        }

        public override string AnnotationTypeName
        {
            get
            {
                switch (ShapeType)
                {
                    case ShapeType.Cross:
                        return Resources.MarkupTypeCross;
                    case ShapeType.Cloud:
                        return Resources.MarkupTypeCloud;
                    case ShapeType.Rectangle:
                        return Resources.MarkupTypeRectangle;
                    case ShapeType.Ellipse:
                        return Resources.MarkupTypeEllipse;
                    case ShapeType.AreaRectangle:
                        return Resources.MarkupTypeRulerAreaRectangle;
                    default:
                        // A ShapeType value not listed above yields an empty type name rather than
                        // throwing.
                        return string.Empty;
                }
            }
        }

        public override void SetupRuler()
        {
            // Non-area shapes skip ruler setup entirely, so they never acquire calibration-based
            // measurements.
            if (this.ShapeType == ShapeType.AreaRectangle)
            {
                base.SetupRuler();
            }
        }

        protected override void CalculateDerivedSize()
        {
            if (this.ShapeType == ShapeType.AreaRectangle)
            {
                base.CalculateDerivedSize();
                // With no Sheet, the width and height keep whatever values they already had.
                if (this.Sheet != null)
                {
                    // Without a calibrated size, both lengths are cleared so stale measurements
                    // are not shown.
                    if (this.calibration?.Size == null)
                    {
                        this.DerivedWidthSize = null;
                        this.DerivedHeightSize = null;
                    }
                    else
                    {
                        // Width runs along the top edge and height along the left edge; for a
                        // frame X=10, Y=20, Width=30, Height=40 these are (10,20)-(40,20) and
                        // (10,20)-(10,60).
                        this.DerivedWidthSize = RulerCalibration.CalculateLength(
                            this.calibration, new PointD(this.RawFrame.X, this.RawFrame.Y),
                            new PointD(this.RawFrame.X + this.RawFrame.Width, this.RawFrame.Y));
                        this.DerivedHeightSize = RulerCalibration.CalculateLength(
                            this.calibration, new PointD(this.RawFrame.X, this.RawFrame.Y),
                            new PointD(this.RawFrame.X, this.RawFrame.Y + this.RawFrame.Height));
                    }
                }
            }
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new ShapeGenerator();
        }

        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);

            // The cast expects the generator created by GetObjectGenerator; any other generator
            // type throws InvalidCastException.
            var shapeGenerator = (ShapeGenerator)generator;
            shapeGenerator.ShapeType = this.ShapeType;
        }
    }
}
