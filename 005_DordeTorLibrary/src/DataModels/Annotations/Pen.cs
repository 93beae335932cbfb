/*
 * Holds a freehand stroke as a list of 2D points plus a pen type, both stored and sent under the
 * names given in their attributes. The pen type decides the behaviour: only the two ruler types
 * set up a ruler and compute a derived size, and the area ruler first replaces the size
 * calculation with an area calculation. The constructor subscribes to the object's own property
 * changes, so that a change to Points recomputes that size. Copying passes the pen type and points
 * to a PenGenerator.
 */
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    ///     Represents a pen annotation with an ordered collection of 2D points
    /// </summary>
    public class Pen : MeasurementAnnotation
    {
        public const int RawFramePadding = 200;

        public Pen(Project project)
            : base(project)
        {
            // Listening to its own event lets any reported change of Points trigger a size
            // recalculation without the property setter doing it.
            PropertyChanged += Pen_PropertyChanged;
        }

        /// <summary>
        /// Recalculates the derived size whenever the points change.
        /// </summary>
        private void Pen_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Points))
            {
                CalculateDerivedSize();
            }
        }

        [DbProperty("PenMode")]
        [WireProperty("PenMode")]
        public PenType PenType { get; set; }

        [DbProperty("Points")]
        [WireProperty("Points")]
        public ImmutableList<PointD> Points { get; set; }

        /// <inheritdoc />
        public override bool CanResize => Points.Count > 1 && base.CanResize && Points.Any(p => p.X != Points[0].X || p.Y != Points[0].Y);

        /// <inheritdoc />
        public override void SetupRuler()
        {
            // The area calculation is assigned before base.SetupRuler runs, so it is in place
            // during setup; pen and highlight types skip ruler setup entirely.
            if (this.PenType == PenType.RulerArea)
            {
                calculateDerivedSize = (c, a) => RulerCalibration.CalculateArea(c, a);
            }
            if (this.PenType == PenType.RulerLength || this.PenType == PenType.RulerArea)
            {
                base.SetupRuler();
            }
        }

        /// <inheritdoc />
        protected override void CalculateDerivedSize()
        {
            // Pen and highlight strokes carry no measurement, so for them a change of Points
            // leaves the derived size untouched.
            if (this.PenType == PenType.RulerLength || this.PenType == PenType.RulerArea)
            {
                base.CalculateDerivedSize();
            }
        }

        /// <inheritdoc />
        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitPen(this);
        }

        /// <inheritdoc />
        public override string AnnotationTypeName
        {
            get
            {
                switch (this.PenType)
                {
                    case PenType.Pen:
                        return Resources.MarkupTypePen;
                    case PenType.Highlight:
                        return Resources.MarkupTypeHighlight;
                    case PenType.RulerArea:
                        return Resources.MarkupTypeRulerAreaFreeform;
                    case PenType.RulerLength:
                        return Resources.MarkupTypeRulerFreeform;
                    // An unrecognised pen type yields an empty name rather than throwing.
                    default:
                        return string.Empty;
                }
            }
        }

        /// <inheritdoc />
        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new PenGenerator();
        }

        /// <inheritdoc />
        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            // Base state goes to the generator first, then the pen-specific type and points are
            // added.
            base.OnCopy(generator);
            // The cast throws InvalidCastException if the generator passed in is not a
            // PenGenerator.
            var penGenerator = (PenGenerator) generator;
            penGenerator.PenType = PenType;
            penGenerator.Points = Points;
        }
    }
}
