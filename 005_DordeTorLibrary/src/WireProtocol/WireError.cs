/*
 * Error body from the server: a message, a typed error id and a result string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireError : JsonObjectBase
    {
        [DataMember(Name = "error_msg")]
        public string ErrorMessage { get; set; }

        [DataMember(Name = "error_msg_t")]
        public WireErrorId ErrorId { get; set; }

        [DataMember(Name = "result")]
        public string Result { get; set; }

        public override string ToString()
        {
            // Null parts concatenate as empty, so a null message with result x prints ": x".
            return ErrorMessage + ": " + Result;
        }
    }
}
