/*
 * One list icon exists, Worklog, written as "worklog".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum ListIcon
    {
        [EnumMember(Value = "worklog")]
        Worklog
    }
}
