/*
 * Declares four structs, a NetworkForgeAPIEnvironment handle and a CustomAttributeValue group with
 * Serializer and Companion forms, each storing one IntPtr in pinned and returning it through
 * Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct NetworkForgeAPIEnvironment__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateCustomAttributeValue__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
