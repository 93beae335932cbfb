/*
 * Only one calculation exists, Sum, written as "sum", which is also the default.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum Calculation
    {
        [EnumMember(Value = "sum")]
        Sum
    }
}
