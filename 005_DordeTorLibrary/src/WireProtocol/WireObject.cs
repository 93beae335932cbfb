using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// The base wire class for object wires. Every object that is returned from
    /// the server will have an id field that we can use to uniquely identify 
    /// it or update our local database.
    /// </summary>
    [DataContract]
    public abstract class WireObject : WireBaseObject
    {
        /// <summary>
        /// Virtual so that subclasses can override how the "uid" key binds.
        /// </summary>
        [DataMember(Name = "uid")]
        public virtual string Id { get; set; }
    }
}
