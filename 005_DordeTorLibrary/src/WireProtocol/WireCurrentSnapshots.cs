/*
 * Paged list of WireSyncSnapshot items; all members come from WirePageListBase.
 */
using System.Runtime.Serialization;


namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCurrentSnapshots: WirePageListBase<WireSyncSnapshot>
    {
    }
}
