/*
 * Annotation kinds keyed by short EnumMember strings, several of which differ from the member
 * names.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum AnnotationType
    {
        /// <summary>
        /// Invalid is 0 and has no EnumMember string, so default(AnnotationType) is Invalid.
        /// </summary>
        Invalid,

        [EnumMember(Value = "link")]
        Link,

        [EnumMember(Value = "pen")]
        Pen,

        [EnumMember(Value = "text")]
        Text,

        [EnumMember(Value = "stamp")]
        Stamp,

        [EnumMember(Value = "arrow")]
        Arrow,

        [EnumMember(Value = "photo")]
        Photo,

        [EnumMember(Value = "cloud")]
        Cloud,

        [EnumMember(Value = "line")]
        Line,

        [EnumMember(Value = "rect")]
        Rectangle,

        [EnumMember(Value = "ellipse")]
        Ellipse,

        /// <summary>
        /// Cross serializes as x, and Rectangle above it as rect.
        /// </summary>
        [EnumMember(Value = "x")]
        Cross,

        /// <summary>
        /// The ruler strings differ from their names: RulerAreaRectangle is area_rect, RulerAreaPen
        /// is ruler_pen and RulerLengthPen is ruler_freeform.
        /// </summary>
        [EnumMember(Value = "area_rect")]
        RulerAreaRectangle,

        [EnumMember(Value = "ruler")]
        Ruler,

        [EnumMember(Value = "ruler_pen")]
        RulerAreaPen,

        [EnumMember(Value = "ruler_freeform")]
        RulerLengthPen
    }
}
