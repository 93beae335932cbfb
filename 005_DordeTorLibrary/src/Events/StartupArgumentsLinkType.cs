/*
 * The kinds of link a startup argument can point to, with PascalCase wire strings; the task
 * members send "IssueLog" and "IssueDetail".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum StartupArgumentsLinkType
    {
        [EnumMember(Value = "SheetGrid")]
        SheetGrid,
        [EnumMember(Value = "SheetView")]
        SheetView,
        [EnumMember(Value = "IssueLog")]
        TaskLog,
        [EnumMember(Value = "IssueDetail")]
        TaskDetail,
        [EnumMember(Value = "Other")]
        Other,
    }
}
