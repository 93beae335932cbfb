/*
 * Data center regions, serialized by EnumMember as their own names, with numbers pinned at 0, 1
 * and 2.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Utils
{
    [DataContract]
    public enum DataCenterLocation
    {
        [EnumMember(Value = "US")]
        US = 0,
        [EnumMember(Value = "AU")]
        AU = 1,
        [EnumMember(Value = "EMEA")]
        EMEA = 2
    }
}
