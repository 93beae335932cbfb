/*
 * Entitlement records whose type string picks the concrete class when JsonSubtypes reads them;
 * WireEntitlementList is a page list of them.
 */
using System;
using System.Runtime.Serialization;
using JsonSubTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// JSON with type "sheet_limit" becomes WireSheetLimitEntitlement and "rfi_v2" becomes
    /// WireProjectEntitlement; the Type property still holds the raw string.
    /// </summary>
    [DataContract, JsonConverter(typeof(JsonSubtypes), "type")]
    [JsonSubtypes.KnownSubType(typeof(WireSheetLimitEntitlement), "sheet_limit")]
    [JsonSubtypes.KnownSubType(typeof(WireProjectEntitlement), "rfi_v2")]
    public class WireEntitlement : WireBaseObject
    {
        [DataMember(Name = "enabled")]
        public bool Enabled { get; set; }
        
        [DataMember(Name = "type")]
        public string Type { get; set; }
        
        [DataMember(Name = "scope")]
        public WireEntitlementScope Scope { get; set; }


        public override void Accept(IWireVisitor visitor)
        {
        }
    }

    [DataContract]
    public class WireEntitlementList: WirePageList<WireEntitlement>
    {
    }
}
