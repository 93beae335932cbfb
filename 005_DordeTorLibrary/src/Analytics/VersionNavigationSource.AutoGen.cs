/*
 * How the user moved between versions, by drop-down or arrow key, serialized as drop_down and
 * arrow_key.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum VersionNavigationSource
    {
        [EnumMember(Value = "drop_down")]
        DropDown,

        [EnumMember(Value = "arrow_key")]
        ArrowKey
    }
}
