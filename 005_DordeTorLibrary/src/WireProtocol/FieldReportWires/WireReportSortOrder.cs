/*
 * Sort direction, sent as "desc" or "asc"; Descending is 0, so it is the default.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    public enum WireReportSortOrder
    {
        [EnumMember(Value = "desc")]
        Descending,

        [EnumMember(Value = "asc")]
        Ascending
    }
}
