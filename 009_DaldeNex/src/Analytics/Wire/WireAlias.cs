/*
 * Alias message that carries the previous user id alongside the base action fields.
 */
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireAlias : WireBaseAction
    {
        [DataMember(Name = "previousId")]
        public string PreviousId { get; set; }
    }
}
