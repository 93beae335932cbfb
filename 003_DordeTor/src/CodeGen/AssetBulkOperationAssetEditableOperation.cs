/*
 * Declares four value types, each holding one pointer-sized handle in a public field and returning
 * it unchanged through the Pinned property that IKotlinPinned requires; none adds behaviour, so
 * the struct names alone keep these handles apart.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateAssetBulkOperation__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct SyncPushOperationsAssetsAssetFieldValue__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
