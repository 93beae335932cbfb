/*
 * Defines the login kinds and header kinds, and the contract for an object that holds a header
 * name, scheme, token and value and builds the matching HttpHeader.
 */
using System;
using Newtonsoft.Json;
using SexyHttp;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum AuthType
    {
        /// <summary>
        /// EnumMember gives the string a serializer that honours the attribute writes; Oxygen's
        /// string differs from its member name.
        /// </summary>
        [EnumMember(Value="default")] Default,
        [EnumMember(Value="saml")] Saml,
        [EnumMember(Value="autodesk")] Oxygen,
    }

    public enum AuthHeaderType
    {
        Cacahuete,
        Capi,
        Oxygen
    }

    public interface IAuthHeaderHandler
    {
        AuthHeaderType Type { get; }

        string Name { get; }
        string Scheme { get; }
        string Token { get; }
        string Value { get; }

        HttpHeader Header();
    }
}
