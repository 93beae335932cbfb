namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// Active mouse tool in the sheet viewer.
    /// </summary>
    public enum MouseToolType
    {
        Pointer,

        Selection,

        PaintSelection,

        Cloud, // Cloud of lines - freehand.

        Arrow, // An arrow

        Shape, // Can be line, rectangle, ellipse, cross

        Text, // Text

        Pen, // Freehand

        Highlighter,

        Punch, // Punch item/stamp

        HyperLink,

        Camera,

        Issue,

        /// <summary>
        /// Calibration sets the scale that the measure tools below use.
        /// </summary>
        MeasureCalibration,

        MeasureRuler,

        MeasureFreeform,

        MeasureRectangleArea,

        MeasureFreeformArea,

        /// <summary>
        /// The polygon variants draw a closed or multi-point outline as a plain shape, a ruler, an
        /// area or a cloud.
        /// </summary>
        Polygon,
        PolygonRuler,
        PolygonArea,
        PolygonCloud,

        Callout, // A box with an arrow and text.

        /// <summary>
        /// Tools the sheet viewer's toolbar and mouse tools name that none of the above stands
        /// for: no tool, the angle measure, the plain rectangle, the measured distance, open
        /// polylines (plain, hatched, arced), the sketch and redline pens with their note forms,
        /// hiding, notes, the volume/radius/count rulers, the tool lock, panning and the plain line.
        /// </summary>
        None,
        MeasurementLineAngular,
        CustomRectangle,
        Distance,
        Polyline,
        PolylineWithHatch,
        PolylineArc,
        SketchPen,
        SketchPenNote,
        SketchPenNoteEditor,
        DrawingsRedlinePen,
        DrawingsRedlinePenNote,
        Hide,
        Note,
        RulerVolume,
        RulerRadius,
        RulerCount,
        ToolLock,
        Pan,
        Line,

        // The eraser of the snapshot image markup screen (its drawing tool is Pen).
        ImageMarkupErase,
    }
}
