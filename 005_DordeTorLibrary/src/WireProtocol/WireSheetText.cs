/*
 * Data contract for a text item on a sheet: deleted flag, owning sheet uid, the text, and a frame
 * given as a list of doubles, dispatched through VisitSheetText.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Sheet Text.
    /// </summary>
    [DataContract]
    public class WireSheetText : WireObject {
        [DataMember(Name = "deleted")]
        public bool IsDeleted { get; set; }

        [DataMember(Name = "sheet")]
        public string SheetUid { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }
      
        /// <summary>
        /// Kept as a raw list of doubles; this type does not check its length.
        /// </summary>
        [DataMember(Name = "frame")]
        public List<double> Frame { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetText(this);
        }
    }
}
