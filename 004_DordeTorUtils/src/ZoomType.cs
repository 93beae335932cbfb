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
        Out
    }
}
