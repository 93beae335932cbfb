/*
 * Field report states, each pairing an EnumMember wire string with a LocalizedDisplayName string;
 * Unknown is 0 and has only the display string.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum FieldReportStatus
    {
        [LocalizedDisplayName("UnknownStatus")]
        Unknown,

        [EnumMember(Value = "draft")]
        [LocalizedDisplayName("Draft")]
        Draft,

        [EnumMember(Value = "submitted")]
        [LocalizedDisplayName("Submitted")]
        Submitted,

        /// <summary>
        /// Deleted serializes as discarded even though its display string is Deleted.
        /// </summary>
        [LocalizedDisplayName("Deleted")]
        [EnumMember(Value = "discarded")]
        Deleted,

        [EnumMember(Value = "archived")]
        [LocalizedDisplayName("Archived")]
        Archived
    }
}
