/*
 * A yes or no answer serialized as yes and no, with Yes at 0.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum FeedbackAnswer
    {
        [EnumMember(Value = "yes")]
        Yes,

        [EnumMember(Value = "no")]
        No
    }
}
