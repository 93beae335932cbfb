/*
 * Names how a copy was made, each member serialized through EnumMember as its lowercase name.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum CopyMethod
    {
        [EnumMember(Value = "popover")]
        Popover,

        [EnumMember(Value = "detail")]
        Detail,

        [EnumMember(Value = "shortcut")]
        Shortcut
    }
}
