/*
 * Declares a family of single-handle structs whose names fall into DisabledOptionType,
 * BinaryDownloadPriority and BinaryDownloadStatus groups, plus Serializer and Companion forms.
 * Each stores a pointer-sized value in the public pinned field and hands it back through Pinned
 * for IKotlinPinned. No struct checks, frees or converts its handle, so its lifetime and meaning
 * are left to the code that fills the field.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  /// <summary>
  /// Base name of the DisabledOptionType group; the seven structs after it have the same layout and
  /// differ only by suffix, so each is a separate compile-time type over an identical IntPtr.
  /// </summary>
  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeSheetsCurrent__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeSheetsNotCurrent__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeDocuments__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypePhotos__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeSnapshots__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeDocumentsViewableData__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadDisabledOptionTypeModelsViewableData__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// These Priority structs pair by name with ModelsBinaryDataBinaryDownloadPriority__Internal,
  /// declared in this namespace with the same single-field shape.
  /// </summary>
  internal struct ModelsBinaryDataBinaryDownloadPriorityCurrentSet__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadPriorityDefault__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadPriorityFailed__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Nine Status structs follow in a row, from Pending through PermanentlyFailed; a default
  /// instance of any of them holds IntPtr.Zero until pinned is assigned.
  /// </summary>
  internal struct ModelsBinaryDataBinaryDownloadStatusPending__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusDownloading__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusFailed__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusSuccess__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusCanceled__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusMissing__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusPostprocessing__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusDisabled__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusPermanentlyFailed__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusSerializer__Internal : IKotlinPinned
  {
    /// <summary>
    /// Public and writable, so code holding the struct through a ref, an array slot or a field can
    /// swap the handle; Pinned reports whatever is stored at the moment of the call.
    /// </summary>
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadStatusCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
