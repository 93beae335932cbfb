/*
 * Where a sheet comparison was started from, serialized by EnumMember in snake_case.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum SheetCompareSource
    {
        [EnumMember(Value = "version_drop_down")]
        VersionDropDown,

        /// <summary>
        /// WithPrevious serializes as with_version.
        /// </summary>
        [EnumMember(Value = "with_version")]
        WithPrevious,

        [EnumMember(Value = "with_other")]
        WithOther
    }
}
