/*
 * Upload response extended with the key_signature string returned alongside it.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    [DataContract]
    public class WireSignedUploadResponse : WireUploadResponse {
        [DataMember(Name = "key_signature")]
        public string KeySignature { get; set; }
    }
}
