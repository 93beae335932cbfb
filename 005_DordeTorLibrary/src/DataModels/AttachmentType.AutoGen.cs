/*
 * Kinds of attachment target; None, value 0, has no EnumMember string, while the others serialize
 * in lowercase.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels
{
    public enum AttachmentType
    {
        None,

        [EnumMember(Value = "project")]
        Project,

        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "file")]
        File,

        [EnumMember(Value = "folder")]
        Folder
    }
}
