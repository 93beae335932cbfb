/*
 * Paged list of version sets; every member comes from WirePageListBase.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireVersionSetsResponse : WirePageListBase<WireVersionSet>
    {
    }
}
