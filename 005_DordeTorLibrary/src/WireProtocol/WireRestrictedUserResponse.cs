/*
 * Paged response of restricted users, adding nothing to WirePageList.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    using UserWires;

    [DataContract]
    public class WireRestrictedUserResponse :
        WirePageList<WireRestrictedUser>
    {
    }
}
