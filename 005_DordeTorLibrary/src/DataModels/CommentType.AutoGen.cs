/*
 * Comment kinds; None is 0 without EnumMember, and the others serialize as sheet, project, rfi and
 * punch.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum CommentType
    {
        None,

        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "project")]
        Project,

        [EnumMember(Value = "rfi")]
        Rfi,

        [EnumMember(Value = "punch")]
        Punch
    }
}
