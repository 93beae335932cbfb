/*
 * Link outline shapes; None is 0, so it is the default, and it alone has no EnumMember wire
 * string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum LinkShapeType
    {
        None,

        [EnumMember(Value = "cloud")]
        Cloud,

        [EnumMember(Value = "ellipse")]
        Ellipse,

        [EnumMember(Value = "rect")]
        Rect
    }
}
