using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Markup tool kinds reported in markup events. Measurement and calibration tools are listed
    /// here as markups, and MarkupType.Calibration is distinct from CalibrationType.Markup. Unknown
    /// is the fallback for tools not listed. Values are compared as exact text, so the abbreviated
    /// "rect" and "x" must not be expanded.
    /// </summary>
    public enum MarkupType
    {

        /// <summary>
        /// The arrow type has value of "arrow".
        /// </summary>
        [EnumMember(Value = "arrow")]Arrow,

        /// <summary>
        /// The box_arrow_text type has value of "box_arrow_text".
        /// </summary>
        [EnumMember(Value = "box_arrow_text")]BoxArrowText,

        /// <summary>
        /// The cloud type has value of "cloud".
        /// </summary>
        [EnumMember(Value = "cloud")]Cloud,

        /// <summary>
        /// The ellipse type has value of "ellipse".
        /// </summary>
        [EnumMember(Value = "ellipse")]Ellipse,

        /// <summary>
        /// The highlighter type has value of "highlighter".
        /// </summary>
        [EnumMember(Value = "highlighter")]Highlighter,

        /// <summary>
        /// The line type has value of "line".
        /// </summary>
        [EnumMember(Value = "line")]Line,

        /// <summary>
        /// The pen type has value of "pen".
        /// </summary>
        [EnumMember(Value = "pen")]Pen,

        /// <summary>
        /// The photo_stamp type has value of "photo_stamp".
        /// </summary>
        [EnumMember(Value = "photo_stamp")]PhotoStamp,

        /// <summary>
        /// The polygon type has value of "polygon".
        /// </summary>
        [EnumMember(Value = "polygon")]Polygon,

        /// <summary>
        /// The polyline type has value of "polyline".
        /// </summary>
        [EnumMember(Value = "polyline")]Polyline,

        /// <summary>
        /// The rect type has value of "rect".
        /// </summary>
        [EnumMember(Value = "rect")]Rect,

        /// <summary>
        /// The image type has value of "image".
        /// </summary>
        [EnumMember(Value = "image")]Image,

        /// <summary>
        /// The calibration type has value of "calibration".
        /// </summary>
        [EnumMember(Value = "calibration")]Calibration,

        /// <summary>
        /// The line_measure type has value of "line_measure".
        /// </summary>
        [EnumMember(Value = "line_measure")]LineMeasure,

        /// <summary>
        /// The freeform_line_measure type has value of "freeform_line_measure".
        /// </summary>
        [EnumMember(Value = "freeform_line_measure")]FreeformLineMeasure,

        /// <summary>
        /// The rect_area_measure type has value of "rect_area_measure".
        /// </summary>
        [EnumMember(Value = "rect_area_measure")]RectAreaMeasure,

        /// <summary>
        /// The review_stamp type has value of "review_stamp".
        /// </summary>
        [EnumMember(Value = "review_stamp")]ReviewStamp,

        /// <summary>
        /// The stamp type has value of "stamp".
        /// </summary>
        [EnumMember(Value = "stamp")]Stamp,

        /// <summary>
        /// The text type has value of "text".
        /// </summary>
        [EnumMember(Value = "text")]Text,

        /// <summary>
        /// The x type has value of "x".
        /// </summary>
        [EnumMember(Value = "x")]X,

         /// <summary>
         /// The unknown type has value of "unknown".
         /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
