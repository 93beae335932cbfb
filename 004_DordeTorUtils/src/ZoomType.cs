using System.Runtime.Serialization;

namespace DordeTor.Utils
{
    /// <summary>
    /// Zoom direction; serialized names are the lowercase EnumMember values.
    /// </summary>
    public enum ZoomType
    {
        [EnumMember(Value = "in")]
        In,

        [EnumMember(Value = "out")]
        Out,
        /// <summary>
        /// No zoom step was taken, e.g. the view opened at its default zoom.
        /// </summary>
        [EnumMember(Value = "default")]
        Default,
        [EnumMember(Value = "pinch_to_zoom")]
        PinchToZoom,
    }
}
