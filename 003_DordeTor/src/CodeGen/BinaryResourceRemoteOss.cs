/*
 * Declares six structs, two with the BinaryResourceRemote prefix and four with BinaryStatusClass,
 * each a thin value wrapper over one IntPtr exposed by the Pinned getter of IKotlinPinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsBinaryDataBinaryResourceRemoteOss__Internal : IKotlinPinned
  {
    /// <summary>
    /// A copy of the struct keeps the value held when it was copied; later writes to the original's
    /// field do not show up through the copy's Pinned.
    /// </summary>
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryResourceRemotePg__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryStatusClassCanceled__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryStatusClassInProgress__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryStatusClassSuccess__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryStatusClassError__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
