/*
 * Declares three structs, for GGAssetListModel, GGAssetPermissionsModel and AssetPermissionUid,
 * each a single pointer-sized handle returned unchanged by Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateGGAssetListModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetPermissionsModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct AssetPermissionUid__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
