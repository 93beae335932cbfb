/*
 * Wire types for BIM data. Locations carry a bounding box, name, project, sheet and source id.
 * Models carry a creation time, an archive URI and a map from string keys to sheet mappings that
 * hold f2d and viewable uids and a status. The two response types wrap an array of records with a
 * more_data flag and a next_sync_token. Each type dispatches itself to its own IWireVisitor
 * method.
 */
using DordeTor.Library.DataModels;
using SexyHttp;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
  public class WireBimLocation : WireObject
  {
    /// <summary>
    /// Kept as a raw array of doubles; its length is not checked here.
    /// </summary>
    [DataMember(Name = "bounding_box")]
    public double[] RawFrame { get; set; }

    [DataMember(Name = "name")]
    public string Name { get; set; }

    [DataMember(Name = "project_uid")]
    public string ProjectUid { get; set; }

    [DataMember(Name = "sheet_uid")]
    public string SheetUid { get; set; }

    [DataMember(Name = "source_id")]
    public string SourceId { get; set; }

    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitBimLocation(this);
    }
  }

  [DataContract]
  public class WireBimLocationSyncResponse : WireBaseObject
  {
    [DataMember(Name = "data")]
    public WireBimLocation[] Data { get; set; }

    [DataMember(Name = "more_data")]
    public bool MoreData { get; set; }

    [DataMember(Name = "next_sync_token")]
    public string NextSyncToken { get; set; }

    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitBimLocationSyncResponse(this);
    }
  }

  [DataContract]
  public class WireBimModel : WireObject
  {
    [DataMember(Name = "created_at")]
    public DateTime CreatedAt { get; set; }

    [DataMember(Name = "model_archive_uri")]
    public string ModelArchiveUri { get; set; }

    /// <summary>
    /// A dictionary keyed by string, so each key appears at most once after deserialisation.
    /// </summary>
    [DataMember(Name = "mapping")]
    public Dictionary<string, WireBimModelSheetMapping> Mapping { get; set; }

    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitBimModel(this);
    }

  }

  [DataContract]
  public class WireBimModelSheetMapping
  {

    [DataMember(Name = "f2d_uid")]
    public string F2dUid { get; set; }

    [DataMember(Name = "viewable_uid")]
    public string ViewableUid { get; set; }

    [DataMember(Name = "status")]
    public BimSheetStatus Status { get; set; }
  }

  [DataContract]
  public class WireBimModelsResponse : WireBaseObject
  {
    /// <summary>
    /// Holds an array of WireBimModel records.
    /// </summary>
    [DataMember(Name = "data")]
    public WireBimModel[] Data { get; set; }

    [DataMember(Name = "more_data")]
    public bool MoreData { get; set; }

    [DataMember(Name = "next_sync_token")]
    public string NextSyncToken { get; set; }

    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitBimModelsResponse(this);
    }
  }
}
