/*
 * Template type states; Archived serializes as inactive, though its display string is Archived,
 * and Unknown is 0 with only a display string.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum FieldReportTypeStatus
    {
        [LocalizedDisplayName("UnknownStatus")]
        Unknown,

        [EnumMember(Value = "active")]
        [LocalizedDisplayName("Active")]
        Active,

        [EnumMember(Value = "inactive")]
        [LocalizedDisplayName("Archived")]
        Archived
    }
}
