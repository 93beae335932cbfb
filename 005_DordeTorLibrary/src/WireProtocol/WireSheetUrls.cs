/*
 * Data contract for a sheet's url set, of which only the pug key is mapped, dispatched through
 * VisitSheetUrls.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Sheet Urls.
    /// </summary>
    [DataContract]
    public class WireSheetUrls : WireBaseObject {
        [DataMember(Name = "pug")]
        public string Pug { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetUrls(this);
        }
    }
}
