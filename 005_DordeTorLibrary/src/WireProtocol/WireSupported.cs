/*
 * Data contract for the minimum Windows version, as a string, and the minimum API version, as an
 * int; Accept does nothing.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    public class WireSupported : WireObject {
        [DataMember(Name = "min_windows")]
        public string MinimumWindowsVersion { get; set; }

        [DataMember(Name = "min_api")]
        public int MinimumApiVersion { get; set; }

        public override void Accept(IWireVisitor visitor) {
            // Do nothing.
        }
    }
}
