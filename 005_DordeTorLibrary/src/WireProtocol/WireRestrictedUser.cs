/*
 * Restricted-user variant of WireUser. It overrides Id only to read the JSON key uid, and stores
 * the value through base.Id. Accept dispatches to VisitRestrictedUser.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    using UserWires;

    public class WireRestrictedUser : WireUser 
    {
        [DataMember(Name = "uid")]
        public override string Id
        {
            get => base.Id;
            set => base.Id = value;
        }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitRestrictedUser(this);
        }
    }
}
