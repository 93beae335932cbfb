/*
 * Where pasted content landed relative to its source: same sheet, another sheet or another
 * project, each serialized by EnumMember in snake_case.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Analytics
{
    public enum PasteLocation
    {
        [EnumMember(Value = "same_sheet")]
        SameSheet,

        [EnumMember(Value = "different_sheet")]
        DifferentSheet,

        [EnumMember(Value = "different_project")]
        DifferentProject
    }
}
