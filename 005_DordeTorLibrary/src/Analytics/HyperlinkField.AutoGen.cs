/*
 * Names the hyperlink fields, each bound by EnumMember to its lowercase string; Notes comes first
 * and so is the default value 0.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.Analytics;
using Newtonsoft.Json;

namespace DordeTor.Library.Analytics
{
    public enum HyperlinkField
    {
        [EnumMember(Value = "notes")]
        Notes,

        [EnumMember(Value = "bordered")]
        Bordered,

        [EnumMember(Value = "destination")]
        Destination,

        [EnumMember(Value = "label")]
        Label
    }
}
