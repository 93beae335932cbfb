/*
 * NavigationAction feeds IEntityViewedEventArgs.Action. NavigationResult reports success, or a
 * failure split into "target does not exist" and "unknown".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum NavigationAction
    {
        [EnumMember(Value = "open")]
        Open,
        [EnumMember(Value = "next")]
        Next,
        [EnumMember(Value = "previous")]
        Previous,
    }

    public enum NavigationResult
    {
        [EnumMember(Value = "success")]
        Success,
        [EnumMember(Value = "does_not_exist")]
        FailureDoesNotExist,
        [EnumMember(Value = "unknown")]
        FailureUnknown,
    }
}
