/*
 * Whether a column is primary or secondary; the default is Primary.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum ColumnProminence
    {
        [EnumMember(Value = "primary")]
        Primary,

        [EnumMember(Value = "secondary")]
        Secondary
    }
}
