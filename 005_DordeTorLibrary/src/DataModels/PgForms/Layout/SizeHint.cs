/*
 * Size hint for a form item, "normal" or "large"; the default is Normal.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum SizeHint
    {
        [EnumMember(Value = "normal")]
        Normal,

        [EnumMember(Value = "large")]
        Large
    }
}
