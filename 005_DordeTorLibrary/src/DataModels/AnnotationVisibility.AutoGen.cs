/*
 * Visibility of an annotation, with Master = 1 and User = 2; no member is 0, so
 * default(AnnotationVisibility) has no name.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.Analytics;
using DordeTor.Utils;
using DordeTor.Utils.Color;

namespace DordeTor.Library.DataModels
{
    public enum AnnotationVisibility
    {
        [EnumMember(Value = "master")]
        Master = 1,

        [EnumMember(Value = "user")]
        User = 2
    }
}
