/*
 * Declares fixed sets of named options, and each member is bound to a wire string through
 * EnumMemberAttribute. A serializer that reads that attribute writes and parses the Value string
 * instead of the C# name. Renaming a member therefore leaves the format alone, but editing a Value
 * changes it. No member sets a number, so integer values follow declaration order from zero, and
 * inserting a member in the middle shifts every later value.
 */
using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    public enum SaveType
    {
        [EnumMember(Value = "edit")]
        Edit,
        [EnumMember(Value = "create")]
        Create
    }

    public enum SessionAction
    {
        [EnumMember(Value = "start")]
        Start,
        [EnumMember(Value = "end")]
        End
    }

    public enum SortOrder
    {
        [EnumMember(Value = "ascending")]
        Ascending,
        [EnumMember(Value = "descending")]
        Descending
    }

    public enum TagOrigin
    {
        [EnumMember(Value = "camera")]
        Camera,
        [EnumMember(Value = "photo_detail")]
        PhotoDetail
    }

    /// <summary>
    /// Unknown comes last in each toolbar child enum. It is 2 here, 4 in ToolbarMeasureChild and 5
    /// in ToolbarShapeChild, so Unknown values can't be compared across these types by number.
    /// </summary>
    public enum ToolbarFreeformChild
    {
        [EnumMember(Value = "pen")]
        Pen,
        [EnumMember(Value = "highlighter")]
        Highlighter,
        [EnumMember(Value = "unknown")]
        Unknown
    }

    public enum ToolbarMeasureChild
    {
        [EnumMember(Value = "line_measure")]
        LineMeasure,
        [EnumMember(Value = "rect_area_measure")]
        RectAreaMeasure,
        [EnumMember(Value = "freeform_line_measure")]
        FreeformLineMeasure,
        [EnumMember(Value = "calibration")]
        Calibration,
        [EnumMember(Value = "unknown")]
        Unknown
    }

    /// <summary>
    /// Unknown is declared last, so its value is 10. default(ToolbarParent), and any field of this
    /// type never assigned, is Selection (0), not Unknown.
    /// </summary>
    public enum ToolbarParent
    {
        [EnumMember(Value = "selection")]
        Selection,
        [EnumMember(Value = "freeform")]
        Freeform,
        [EnumMember(Value = "shapes")]
        Shapes,
        [EnumMember(Value = "text")]
        Text,
        [EnumMember(Value = "box_arrow_text")]
        BoxArrowText,
        [EnumMember(Value = "polyline")]
        Polyline,
        [EnumMember(Value = "cloud")]
        Cloud,
        [EnumMember(Value = "stroke_color")]
        StrokeColor,
        [EnumMember(Value = "fill_color")]
        FillColor,
        [EnumMember(Value = "measurement")]
        Measurement,
        [EnumMember(Value = "unknown")]
        Unknown
    }

    public enum ToolbarShapeChild
    {
        [EnumMember(Value = "line")]
        Line,
        [EnumMember(Value = "arrow")]
        Arrow,
        [EnumMember(Value = "x")]
        X,
        [EnumMember(Value = "ellipse")]
        Ellipse,
        [EnumMember(Value = "rect")]
        Rect,
        [EnumMember(Value = "unknown")]
        Unknown
    }

    /// <summary>
    /// The single member is 0. Its wire string holds a hyphen, which no C# identifier may contain,
    /// so the name drops it while the Value keeps the exact text.
    /// </summary>
    public enum TrialExternalKey
    {
        [EnumMember(Value = "TRIAL-BLDUNLT")]
        TRIALBLDUNLT
    }

    public enum ViewAction
    {
        [EnumMember(Value = "open")]
        Open,
        [EnumMember(Value = "next")]
        Next,
        [EnumMember(Value = "previous")]
        Previous
    }

    /// <summary>
    /// These wire strings are uppercase, unlike most enums here. PERMANENTLYFAILED maps to
    /// "PERMANENTLY_FAILED", so the C# name can't stand in for the wire form.
    /// </summary>
    public enum ViewableDownloadStatus
    {
        [EnumMember(Value = "PENDING")]
        PENDING,
        [EnumMember(Value = "DOWNLOADING")]
        DOWNLOADING,
        [EnumMember(Value = "FAILED")]
        FAILED,
        [EnumMember(Value = "SUCCESS")]
        SUCCESS,
        [EnumMember(Value = "CANCELED")]
        CANCELED,
        [EnumMember(Value = "MISSING")]
        MISSING,
        [EnumMember(Value = "POSTPROCESSING")]
        POSTPROCESSING,
        [EnumMember(Value = "DISABLED")]
        DISABLED,
        [EnumMember(Value = "PERMANENTLY_FAILED")]
        PERMANENTLYFAILED,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN
    }

    /// <summary>
    /// Identifiers can't begin with a digit, so the members carry a Case prefix while EnumMember
    /// keeps the plain "2d" and "3d" strings.
    /// </summary>
    public enum ViewableType
    {
        [EnumMember(Value = "2d")]
        Case2d,
        [EnumMember(Value = "3d")]
        Case3d,
        [EnumMember(Value = "unknown")]
        Unknown
    }

    public enum ViewerFilters
    {
        [EnumMember(Value = "object_type")]
        ObjectType,
        [EnumMember(Value = "activity_type")]
        ActivityType
    }

    /// <summary>
    /// This enum has no fallback member, so an unset value is Hide (0).
    /// </summary>
    public enum VisibilityAction
    {
        [EnumMember(Value = "hide")]
        Hide,
        [EnumMember(Value = "show")]
        Show,
        [EnumMember(Value = "isolate")]
        Isolate,
        [EnumMember(Value = "focus")]
        Focus
    }

    public enum VisibilityActionOrigin
    {
        [EnumMember(Value = "contextual")]
        Contextual,
        [EnumMember(Value = "flyout")]
        Flyout,
        [EnumMember(Value = "panel")]
        Panel
    }
}
