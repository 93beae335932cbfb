/*
 * Says which RFI date is meant: due or sent.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum RfiDateType
    {
        [EnumMember(Value = "due")]
        DueDate,
        [EnumMember(Value = "sent")]
        SentDate
    }
}
