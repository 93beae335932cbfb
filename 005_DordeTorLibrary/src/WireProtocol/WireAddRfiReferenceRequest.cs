/*
 * Request body that carries only a reference type, sent under the JSON key "type".
 */
using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
  [DataContract]
  public class WireAddRfiReferenceRequest
  {
    [DataMember(Name = "type")]
    public ReferenceType Type { get; set; }
  }
}
