/*
 * Request body that sends a single ImportStatus value under the status key.
 */
using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTaskImportUpdateStatusRequest
    {
        [DataMember(Name = "status")]
        public ImportStatus Status { get; set; }
    }
}
