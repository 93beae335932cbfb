/*
 * One value formatting exists, RoundedHours, written as "rounded_hours".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum ItemValueFormatting
    {
        [EnumMember(Value = "rounded_hours")]
        RoundedHours
    }
}
