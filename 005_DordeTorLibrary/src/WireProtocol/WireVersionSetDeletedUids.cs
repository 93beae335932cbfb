using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Uids of version sets removed on the server since the last sync.
    /// </summary>
    [DataContract]
    public class WireVersionSetDeletedUids : WireBaseObject
    {
        [DataMember(Name = "data")]
        public string[] Data { get; set; }

        /// <summary>
        /// Left empty, so visiting this object has no effect.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
