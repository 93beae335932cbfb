/*
 * Declares forty-four structs named after BinaryType variants plus a Companion, each reduced to a
 * single pointer-sized handle. The field pinned holds the value and the Pinned getter returns it
 * to satisfy IKotlinPinned, with no checks, caching or release. Because every struct has the same
 * layout, the struct name is the only thing that stops a handle of one variant from being passed
 * where another is expected.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsBinaryDataBinaryTypeDocument__Internal : IKotlinPinned
  {
    /// <summary>
    /// Public, writable storage; assigning it through a ref or an array element changes what Pinned
    /// returns for that one instance only.
    /// </summary>
    public IntPtr pinned;
    /// <summary>
    /// Expression-bodied getter that returns the field as is, with no zero check, so an unset
    /// struct reports IntPtr.Zero.
    /// </summary>
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Sheet, Photo and Snapshot are each followed by a Thumbnail twin; the twin is a distinct type
  /// with the same one-field shape, so the two cannot be swapped without the compiler noticing.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeSheet__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeSheetThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypePhoto__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypePhotoThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeSnapshot__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeSnapshotThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// The FieldReport group runs through the next four structs, which add Template, Thumbnail and
  /// TypeThumbnail suffixes; none shares storage with another, since each instance owns its own
  /// pinned field.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeFieldReport__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeFieldReportTemplate__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeFieldReportTemplateThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeFieldReportThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeFieldReportTypeThumbnail__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Two BubbleManifest structs, one for Document and one for Model, share the layout of the rest
  /// and are told apart only by type.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeDocumentBubbleManifest__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeModelBubbleManifest__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Start of the ViewablePdb run, which ends with the Unknown variant; a default-constructed
  /// instance of any of them carries IntPtr.Zero in pinned.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeViewablePdbAttributes__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbIds__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbValues__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbAvsIndex__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbAvsPack__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbDbidIndex__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbViewables__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbRcvs__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdbUnknown__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableAecModelData__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// The ViewableOtg run begins here; its Texture variant is declared apart from it further down,
  /// after ViewableResourceUnknown.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeViewableOtgModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgGeometryHashlist__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgMaterialHashlist__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgGeometryResource__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgMaterialResource__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgTextureManifest__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgFragmentList__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgFragmentListExtra__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Four ViewableF2d structs follow in a row: Manifest, Metadata, Geometry and Image.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeViewableF2dManifest__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableF2dMetadata__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableF2dGeometry__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableF2dImage__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewablePdf__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableResourceUnknown__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeViewableOtgTexture__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// RfiAttachment, SubmittalsAttachment, UserProfilePhoto and WebsocketTestTask close the variant
  /// list before the Companion.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeRfiAttachment__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeSubmittalsAttachment__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeUserProfilePhoto__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryTypeWebsocketTestTask__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Companion handle; like its neighbours it exposes the stored IntPtr directly, so a read through
  /// Pinned neither throws nor allocates.
  /// </summary>
  internal struct ModelsBinaryDataBinaryTypeCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
