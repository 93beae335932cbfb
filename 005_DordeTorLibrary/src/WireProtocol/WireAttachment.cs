/*
 * Wire form of an attachment record: timestamps, names, folder, size, owning project, creator,
 * storage key and latest version uid, each mapped to a snake_case key through DataMember names. It
 * takes part in the visitor pattern by dispatching itself to VisitAttachment.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
  [DataContract]
  public class WireAttachment : WireObject, IWireHideableObject
  {
    [DataMember(Name = "created_at")]
    public DateTime? CreatedDate { get; set; }

    /// <summary>
    /// The key here is "updated_on", not "updated_at".
    /// </summary>
    [DataMember(Name = "updated_on")]
    public DateTime? UpdatedDate { get; set; }

    [DataMember(Name = "src_name")]
    public string SourceName { get; set; }

    [DataMember(Name = "folder")]
    public string Folder { get; set; }

    [DataMember(Name = "size")]
    public long? Size { get; set; }

    [DataMember(Name = "name")]
    public string Name { get; set; }

    [DataMember(Name = "project")]
    public string ProjectUid { get; set; }

    [DataMember(Name = "type")]
    public AttachmentType Type { get; set; }

    [DataMember(Name = "user")]
    public string CreatedBy { get; set; }

    [DataMember(Name = "s3_key")]
    public string S3Key { get; set; }

    [DataMember(Name = "latest_version_uid")]
    public string LatestVersionUid { get; set; }

    /// <summary>
    /// Has no DataMember, so data-contract serialisation neither reads nor writes it. It is the
    /// member required by IWireHideableObject.
    /// </summary>
    public bool IsHidden { get; set; }

    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitAttachment(this);
    }
  }
}
