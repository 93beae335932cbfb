/*
 * Enumerations for annotation kinds and styles: line, link, pen and shape types, pen modes and
 * text sizes. LinkType, PenMode and TextSize have EnumMember wire strings; the other enums have
 * none.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.Annotations
{
    public enum LineType
    {
        None = 0,
        Line,
        Arrow,
        Ruler,
        Cloud
    }

    public enum LinkType
    {
        None = 0,

        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "rfi")]
        Rfi,

        [EnumMember(Value = "attachment")]
        Attachment,

        [EnumMember(Value = "rfi2")]
        WorkflowRfi
    }

    /// <summary>
    /// The wire strings are uppercase codes ("LINE", "HIGH", "LINE_INTEGRAL", "AREA"). There is no
    /// None member, so default(PenMode) is Pen.
    /// </summary>
    public enum PenMode
    {
        [EnumMember(Value = "LINE")]
        Pen,

        [EnumMember(Value = "HIGH")]
        Highlight,

        [EnumMember(Value = "LINE_INTEGRAL")]
        Ruler,

        [EnumMember(Value = "AREA")]
        Area
    }

    public enum PenType
    {
        None = 0,
        Pen,
        Highlight,
        RulerLength,
        RulerArea,
        // The sketch and drawings-redline pens of the sheet viewer (no other member stands for them).
        SketchPen,
        DrawingsRedline
    }

    public enum ShapeType
    {
        None = 0,
        Rectangle,
        AreaRectangle,
        Ellipse,
        Cross,
        Cloud
    }

    /// <summary>
    /// There is no None member, so default(TextSize) is ExtraSmall, which is written as "xsmall".
    /// </summary>
    public enum TextSize
    {
        [EnumMember(Value = "xsmall")]
        ExtraSmall,

        [EnumMember(Value = "small")]
        Small,

        [EnumMember(Value = "medium")]
        Medium,

        [EnumMember(Value = "large")]
        Large
    }
}
