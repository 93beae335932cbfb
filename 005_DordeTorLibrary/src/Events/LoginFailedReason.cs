using System.Runtime.Serialization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// Uses DataMember names on the members, not EnumMember values.
    /// </summary>
    [DataContract]
    public enum LoginFailedReason
    {
        [DataMember(Name = "no_internet")]
        NoInternet,
        [DataMember(Name = "system_error")]
        SystemError,
        [DataMember(Name = "invalid_credentials")]
        InvalidCredentials
    }
}
