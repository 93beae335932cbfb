/*
 * How a selection was made, with each member serialized through its EnumMember string.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum SelectionSource
    {
        [EnumMember(Value = "normal")]
        Normal,

        [EnumMember(Value = "select_all")]
        SelectAll,

        [EnumMember(Value = "lasso")]
        Lasso,

        /// <summary>
        /// MouseMultiSelect serializes as rect_drag, not as its member name.
        /// </summary>
        [EnumMember(Value = "rect_drag")]
        MouseMultiSelect
    }
}
