/*
 * Kinds of image markup and their serialized names; Task is serialized as "issue".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library {
  public enum ImageMarkupType {
    [EnumMember(Value = "issue")] Task,
    [EnumMember(Value = "progress_photo")] ProgressPhoto,
    [EnumMember(Value = "document")] Document,
    [EnumMember(Value = "snapshot")] Snapshot,
    [EnumMember(Value = "gallery")] Gallery
  }
}
