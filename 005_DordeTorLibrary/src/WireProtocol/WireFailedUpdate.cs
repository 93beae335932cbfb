/*
 * Describes one failed update: a message plus an i18n label under msg_i18n.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireFailedUpdate
    {
        [DataMember(Name = "error_msg")]
        public string Message { get; set; }

        [DataMember(Name = "msg_i18n")]
        public string LabelI18N { get; set; }
    }

}
