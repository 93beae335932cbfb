using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
  /// <summary>
  /// Data type to store the response from a batch update as a whole.
  /// </summary>
  [DataContract]
  public class WireBatchUpdateResponse
  {
    /// <summary>
    /// The list of UIDs that were successfully updated in response to a batch update.
    /// </summary>
    [DataMember(Name = "success")]
    public string[] SuccessfulUids { get; set; }

    /// <summary>
    /// The list of UIDs that were not successfully updated, indexed by their UIDs.
    /// </summary>
    [DataMember(Name = "error")]
    public Dictionary<string, WireFailedUpdate> FailedUpdates { get; set; }
  }
}
