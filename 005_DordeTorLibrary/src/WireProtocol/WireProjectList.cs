/*
 * List of project list items with an empty constructor and one that passes a source sequence to
 * the WireList base. Accept sends it to VisitProjectList.
 */
using System.Collections.Generic;

namespace DordeTor.Library.WireProtocol
{
    public class WireProjectList : WireList<WireProjectListItem>
    {
        public WireProjectList()
        {
        }

        public WireProjectList(IEnumerable<WireProjectListItem> source)
            : base(source)
        {
        }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectList(this);
        }
    }
}
