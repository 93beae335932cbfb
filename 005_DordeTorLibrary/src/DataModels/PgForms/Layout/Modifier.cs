/*
 * Answer styles for a form item. Unknown is 0 and has no wire string; the rest use short codes
 * such as "y/n" and "+/-".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum Modifier
    {
        Unknown = 0,

        [EnumMember(Value = "y/n")]
        YesNo,

        [EnumMember(Value = "p/f")]
        PassFail,

        [EnumMember(Value = "+/-")]
        PlusMinus,

        [EnumMember(Value = "t/f")]
        TrueFalse,

        [EnumMember(Value = "choice")]
        MultipleChoice,

        [EnumMember(Value = "dropdown")]
        Dropdown
    }
}
