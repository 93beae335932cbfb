/*
 * Signup platform; Surface is sent as "windows surface", with the space included.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum WireSignupType
    {
        [EnumMember(Value = "windows surface") ]
        Surface,

        [EnumMember(Value = "windows")]
        Windows
    }
}
