/*
 * Declares three structs, Serializer and Companion handles for GGAssetStatusModel and a
 * GGAssetStatusStepSetModel handle, each storing one IntPtr and returning it through Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
