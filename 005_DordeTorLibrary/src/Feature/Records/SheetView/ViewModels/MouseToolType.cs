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
        /// for: the angle measure, the plain rectangle, open polylines (plain, arced), the sketch
        /// and redline pens with their note forms, hiding, the volume/radius/count rulers, the
        /// tool lock and panning.
        /// </summary>
        MeasurementLineAngular,
        CustomRectangle,
        Polyline,
        PolylineArc,
        SketchPen,
        SketchPenNote,
        SketchPenNoteEditor,
        DrawingsRedlinePen,
        DrawingsRedlinePenNote,
        Hide,
        RulerVolume,
        RulerRadius,
        RulerCount,
        ToolLock,
        Pan,

        // The eraser of the snapshot image markup screen (its drawing tool is Pen).
        ImageMarkupErase,
    }
}
