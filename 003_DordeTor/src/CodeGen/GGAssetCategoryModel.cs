/*
 * Declares four structs, for GGAssetCategoryModel, its Serializer and Companion, and
 * GGAssetCategoryStatusStepSetModel; each keeps one handle in a public field and returns it
 * unchanged through Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateGGAssetCategoryModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
