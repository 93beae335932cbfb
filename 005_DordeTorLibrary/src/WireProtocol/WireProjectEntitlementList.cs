/*
 * Paged list of project entitlements, adding no members of its own.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireProjectEntitlementList : WirePageList<WireProjectEntitlement>
    {
    }
}
