/*
 * Generic wrapper that reads or writes any array of T under the key items.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireItems<T>
    {
        [DataMember(Name = "items")]
        public T[] Items { get; set; }
    }
}
