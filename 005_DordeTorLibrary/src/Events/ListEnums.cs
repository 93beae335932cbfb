/*
 * ListIdentifier has no wire strings, while ListSortDirection is sent as "Asc" or "Desc".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum ListIdentifier
    {
        TaskLog,
        TaskOverview,
        RfiLog
    }

    public enum ListSortDirection
    {
        [EnumMember(Value = "Asc")]
        Ascending,

        [EnumMember(Value = "Desc")]
        Descending,
    }
}
