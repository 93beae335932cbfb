/*
 * Holds restricted users in a list created with the object. The property is get-only, so callers
 * fill the existing list instead of replacing it. Accept dispatches to VisitRestrictedUserList.
 */
using System.Collections.Generic;

namespace DordeTor.Library.WireProtocol
{
    public class WireRestrictedUserList : WireBaseObject
    {
        public override void Accept(IWireVisitor mapper)
        {
            mapper.VisitRestrictedUserList(this);
        }

        public List<WireRestrictedUser> RestrictedUsers { get; } = new List<WireRestrictedUser>();
    }
}
