using System.Runtime.Serialization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// Uses EnumMember values on the members, the names the analytics events send.
    /// </summary>
    [DataContract]
    public enum LoginFailedReason
    {
        [EnumMember(Value = "no_internet")]
        NoInternet,
        [EnumMember(Value = "system_error")]
        SystemError,
        [EnumMember(Value = "invalid_credentials")]
        InvalidCredentials
    }
}
