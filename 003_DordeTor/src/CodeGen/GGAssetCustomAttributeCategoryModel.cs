/*
 * Declares six structs: a CustomAttributeCategoryModel handle, a CustomAttributeFilter with
 * Serializer and Companion forms, and Serializer and Companion handles named for
 * CustomAttributeModel. Each holds one IntPtr in pinned that Pinned returns as stored.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal : IKotlinPinned
  {
    /// <summary>
    /// As in every struct here, a default instance carries IntPtr.Zero until the field is assigned.
    /// </summary>
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCustomAttributeModelCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
