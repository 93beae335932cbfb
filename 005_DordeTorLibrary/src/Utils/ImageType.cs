/*
 * Image kinds with lower-case serialized names; None is 0, so an unset value reads as None.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Utils
{
    public enum ImageType
    {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "normal")]
        Normal,
        [EnumMember(Value = "photosphere")]
        Photosphere,
        [EnumMember(Value = "infrared")]
        Infrared,
        [EnumMember(Value = "video")]
        Video
    }
}
