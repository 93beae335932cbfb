/*
 * Names the editable RFI text fields, sent as lowercase strings.
 */
using System.Runtime.Serialization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Events
{
    public enum RfiField
    {
        [EnumMember(Value = "title")]
        Title,
        [EnumMember(Value = "question")]
        Question,
        [EnumMember(Value = "answer")]
        Answer
    }
}
