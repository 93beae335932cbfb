/*
 * Data contract for one palette entry: an abbreviation read from the stamp key, a title and an
 * integer position, dispatched through VisitStampDefinition.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire representation of stamp definition (items in the stamping palette)
    /// </summary>
    [DataContract]
    public class WireStampDefinition : WireObject {
        [DataMember(Name = "stamp")]
        public string Abbreviation { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Plain int, so a missing pos reads as zero.
        /// </summary>
        [DataMember(Name = "pos")]
        public int Position { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitStampDefinition(this);
        }
    }
}
