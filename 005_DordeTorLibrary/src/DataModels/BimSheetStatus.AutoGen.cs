/*
 * Status of a BIM sheet; None is the default 0 with no EnumMember, and Pending, Success and
 * Failure serialize in lowercase.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels
{
    public enum BimSheetStatus
    {
        None,
        [EnumMember(Value = "pending")]
        Pending,
        [EnumMember(Value = "success")]
        Success,
        [EnumMember(Value = "failure")]
        Failure
    }
}
