/*
 * Page sizes, each with a wire string and a localized display key; attribute order does not
 * matter.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public enum PageSize
    {
        [EnumMember(Value = "a4")]
        [LocalizedDisplayName("A4PageSize")]
        A4,

        [LocalizedDisplayName("LetterPageSize")]
        [EnumMember(Value = "letter")]
        Letter
    };
}
