/*
 * Wraps a sheet list under the key data.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCurrentSheets : WireBaseObject
    {
        [DataMember(Name = "data")]
        public WireSheetList Data { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            // Passes the inner list, not this wrapper, so a null Data reaches VisitSheetsList as
            // null.
            visitor.VisitSheetsList(Data);
        }
    }
}
