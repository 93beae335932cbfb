/*
 * Lock state of an annotation, readonly or unlocked; ReadOnly is 0 and therefore the default.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum AnnotationLock
    {
        [EnumMember(Value = "readonly")]
        ReadOnly,

        [EnumMember(Value = "unlocked")]
        Unlocked
    }
}
