/*
 * Says whether a location came from the user or from BIM.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum LocationType
    {
        [EnumMember(Value = "user")]
        User,

        [EnumMember(Value = "bim")]
        Bim
    }
}
