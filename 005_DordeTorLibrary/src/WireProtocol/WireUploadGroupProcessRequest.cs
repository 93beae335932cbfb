/*
 * Request that names the files to process and the status to set for an upload group; its Accept
 * override has an empty body, so a visitor receives no call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUploadGroupProcessRequest : WireObject
    {
        [DataMember(Name="files")]
        public List<WireUploadGroupProcessRequestFile> Files { get; set; }

        [DataMember(Name="status")]
        public UploadGroupStatus Status { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
