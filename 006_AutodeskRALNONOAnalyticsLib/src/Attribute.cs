using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Markup attributes reported when an edit changes them. Unknown covers attributes outside this
    /// list. Changing a Value string splits the reported data between the old and new text.
    /// </summary>
    public enum Attribute
    {
        /// <summary>
        /// The fill color attribute has a value of "fill_color".
        /// </summary>
        [EnumMember(Value = "fill_color")]FillColor,

        /// <summary>
        /// The fill opacity attribute has a value of "fill_opacity".
        /// </summary>
        [EnumMember(Value = "fill_opacity")]FillOpacity,

        /// <summary>
        /// The stroke color attribute has a value of "stroke_color".
        /// </summary>
        [EnumMember(Value = "stroke_color")]StrokeColor,

        /// <summary>
        /// The stroke opacity attribute has a value of "stroke_opacity".
        /// </summary>
        [EnumMember(Value = "stroke_opacity")]StrokeOpacity,

        /// <summary>
        /// The stroke thickness attribute has a value of "stroke_thickness".
        /// </summary>
        [EnumMember(Value = "stroke_thickness")]StrokeThickness,

        /// <summary>
        /// The text attribute has a value of "text".
        /// </summary>
        [EnumMember(Value = "text")]Text,

        /// <summary>
        /// The text size attribute has a value of "text_size".
        /// </summary>
        [EnumMember(Value = "text_size")]TextSize,

        /// <summary>
        /// The text vertical alignment attribute has a value of "text_vertical_alignment".
        /// </summary>
        [EnumMember(Value = "text_vertical_alignment")]TextVerticalAlignment,

        /// <summary>
        /// The text horizontal alignment attribute has a value of "text_horizontal_alignment".
        /// </summary>
        [EnumMember(Value = "text_horizontal_alignment")]TextHorizontalAlignment,

        /// <summary>
        /// The text color attribute has a value of "text_color".
        /// </summary>
        [EnumMember(Value = "text_color")]TextColor,
        
        /// <summary>
        /// The unknown attribute has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
