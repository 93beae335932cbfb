/*
 * Declares three structs, ModelsBinaryDataBinaryStatusClass__Internal among them, each storing one
 * handle in pinned and returning it through Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsBinaryDataBinaryStatusClass__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinariesDownloadCount__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct BinaryUid__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
