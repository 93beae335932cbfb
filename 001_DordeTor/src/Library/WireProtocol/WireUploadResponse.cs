/*
 * Data contract for an upload response that maps the lowercase wire names filename, action and
 * fields to properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol {
  [DataContract]
  public class WireUploadResponse {
    [DataMember(Name = "filename")]
    public string Filename { get; set; }

    [DataMember(Name = "action")]
    public string Action { get; set; }

    [DataMember(Name = "fields")]
    public Dictionary<string, string> Fields { get; set; }
  }
}
