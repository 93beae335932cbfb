/*
 * What a field report reference points to; None is 0 without EnumMember, and Task serializes as
 * issue, as CommentLocation.Task does, not as its member name.
 */
using System.Threading.Tasks;
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum FieldReportReferenceType
    {
        None,

        [EnumMember(Value = "photo")]
        Photo,

        [EnumMember(Value = "attachment")]
        Attachment,

        [EnumMember(Value = "snapshot")]
        Snapshot,

        [EnumMember(Value = "issue")]
        Task,

        [EnumMember(Value = "form")]
        Form
    }
}
