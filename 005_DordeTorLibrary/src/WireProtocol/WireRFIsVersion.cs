/*
 * Data contract for the RFI version payload: an integer version number and a flag read from the
 * show_banner key.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    [DataContract]
    public class WireRfisVersion {
        [DataMember(Name = "version")]
        public int Version { get; set; }

        [DataMember(Name = "show_banner")]
        public bool ShowBanner { get; set; }
    }
}
