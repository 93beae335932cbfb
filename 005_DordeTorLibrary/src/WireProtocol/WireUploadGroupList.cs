/*
 * A list of upload groups built on WireList; Accept routes it to VisitUploadGroupList.
 */
namespace DordeTor.Library.WireProtocol
{
    public class WireUploadGroupList : WireList<WireUploadGroup>
    {
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUploadGroupList(this);
        }
    }
}
