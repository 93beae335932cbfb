/*
 * A measurement annotation that holds a line type, a start and end point, and a calibration flag,
 * each kept in a plain backing field. The database and wire-protocol attributes on the public
 * properties decide how these values are stored and transmitted. The constructor subscribes the
 * object to its own PropertyChanged event, so a RawFrame change recomputes the derived size, but
 * only for rulers. Copying goes through a LineGenerator built by GetObjectGenerator and filled by
 * OnCopy. Visitors reach this type through VisitLine.
 */
using System.ComponentModel;
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.Primitives;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    public class Line : MeasurementAnnotation
    {
	    public const double MagicPadding = 100.0;

	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private LineType lineType;
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private PointD start;
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private PointD end;
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private bool isCalibration;

	    /// <summary>
	    /// LineType is kept out of database persistence but is still carried on the wire, while the
	    /// point and flag properties below are stored.
	    /// </summary>
	    [DbUnpersisted]
	    [WireProperty(true)]
	    public LineType LineType
	    {
		    get
		    {
			    return GetLineType();
		    }
		    set
		    {
			    SetLineType(value);
		    }
	    }
	    
	    /// <summary>
	    /// Each point is stored as two columns, with ModelInnerProperty mapping the X and Y members
	    /// of the PointD to StartX and StartY, or EndX and EndY for End.
	    /// </summary>
	    [DbProperty("StartY", ModelInnerProperty = "Y")]
	    [DbProperty("StartX", ModelInnerProperty = "X")]
	    [WireProperty("Start")]
	    public PointD Start
	    {
		    get
		    {
			    return GetStart();
		    }
		    set
		    {
			    SetStart(value);
		    }
	    }
	    
	    [DbProperty("EndY", ModelInnerProperty = "Y")]
	    [DbProperty("EndX", ModelInnerProperty = "X")]
	    [WireProperty("End")]
	    public PointD End
	    {
		    get
		    {
			    return GetEnd();
		    }
		    set
		    {
			    SetEnd(value);
		    }
	    }
	    
	    [DbProperty("IsCalibration")]
	    [WireProperty("IsCalibration")]
	    public bool IsCalibration
	    {
		    get
		    {
			    return GetIsCalibration();
		    }
		    set
		    {
			    SetIsCalibration(value);
		    }
	    }
	    
	    public override string AnnotationTypeName
	    {
		    get
		    {
			    return GetAnnotationTypeName();
		    }
	    }
	    
        public Line(Project project) : base(project)
        {
            // The handler is attached for the object's whole lifetime, so every property change
            // raised by the base class reaches Line_PropertyChanged.
            PropertyChanged += Line_PropertyChanged;
        }

        private LineType GetLineType()
        {
	        return lineType;
        }

        /// <summary>
        /// These setters only assign fields and raise no change notification, so switching LineType
        /// to Ruler alone does not recompute the derived size.
        /// </summary>
        private void SetLineType(LineType value)
        {
	        lineType = value;
        }

        private PointD GetStart()
        {
	        return start;
        }

        private void SetStart(PointD value)
        {
	        start = value;
        }

        private PointD GetEnd()
        {
	        return end;
        }

        private void SetEnd(PointD value)
        {
	        end = value;
        }

        private bool GetIsCalibration()
        {
	        return isCalibration;
        }

        private void SetIsCalibration(bool value)
        {
	        isCalibration = value;
        }

        private string GetAnnotationTypeName()
	    {
            // Cloud maps to the polygon-cloud resource string, and any other value returns an
            // empty string.
            switch (LineType)
            {
                case LineType.Line:
                    return Resources.MarkupTypeLine;
                case LineType.Arrow:
                    return Resources.MarkupTypeArrow;
                case LineType.Ruler:
                    return Resources.MarkupTypeRuler;
                case LineType.Cloud:
                    return Resources.MarkupTypePolygonCloud;
                default:
                    return string.Empty;
            }
        }

        private void Line_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a RawFrame change triggers recalculation, and changes to other properties are
            // ignored here.
            if (e.PropertyName == nameof(RawFrame))
            {
                CalculateDerivedSize();
            }
        }

        protected override void CalculateDerivedSize()
        {
			CalculateRulerSize();
        }

        private void CalculateRulerSize()
        {
	        // Lines, arrows and clouds leave the derived size untouched, and only rulers run the
	        // base measurement.
	        if (LineType == LineType.Ruler)
	        {
		        base.CalculateDerivedSize();
	        }
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return CreateObjectGenerator();
        }

        private ProjectObjectGenerator CreateObjectGenerator()
        {
	        return new LineGenerator();
        }

        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            CopyToGenerator(generator);
        }

        private void CopyToGenerator(ProjectObjectGenerator generator)
        {
	        // The base class copies its shared state first, then the cast assumes the generator
	        // came from CreateObjectGenerator, and any other generator type throws
	        // InvalidCastException.
	        base.OnCopy(generator);
	        LineGenerator lineGenerator = (LineGenerator)generator;
	        lineGenerator.LineType = LineType;
	        lineGenerator.Start = Start;
	        lineGenerator.End = End;
	        lineGenerator.IsCalibration = IsCalibration;
        }
        
        public override void Accept(IAnnotationVisitor visitor) {
	        AcceptVisitor(visitor);
        }

        private void AcceptVisitor(IAnnotationVisitor visitor)
        {
	        // Double dispatch lets each visitor handle a Line through its own VisitLine overload.
	        visitor.VisitLine(this);
        }

        public override void SetupRuler()
        {
	        SetupRulerIfRuler();
        }

        private void SetupRulerIfRuler()
        {
	        // The check reads AnnotationType, not LineType, so base ruler setup runs only when
	        // AnnotationType is Ruler.
	        if (AnnotationType == AnnotationType.Ruler)
	        {
		        base.SetupRuler();
	        }
        }
    }
}
