/*
 * Declares four structs, for a GGAssetStatusModel, a GGLocationModel, a GGAssetFilter and an
 * AssetFilterUid, each with one public IntPtr field read through the Pinned getter of
 * IKotlinPinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateGGAssetStatusModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsLocationGGLocationModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetFilter__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct AssetFilterUid__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
