/*
 * Groups photos, snapshots and attachments into one message and hands it to a visitor's
 * VisitMissingResources handler.
 */
namespace DordeTor.Library.WireProtocol
{
    public class WireMissingResources : WireBaseObject
    {
        public WirePhoto[] Photos { get; set; }

        public WireSnapshot[] Snapshots { get; set; }

        public WireAttachment[] Attachments { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitMissingResources(this);
        }
    }
}
