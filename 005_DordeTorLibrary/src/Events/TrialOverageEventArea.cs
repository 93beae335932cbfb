/*
 * Where a trial-overage event arose: a banner, a lockout or an overage.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum TrialOverageEventArea
    {
        [EnumMember(Value = "banner")]
        Banner,

        [EnumMember(Value = "lockout")]
        Lockout,

        [EnumMember(Value = "overage")]
        Overage
    }
}
