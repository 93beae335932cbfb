/*
 * Declares five structs of the same shape: one public IntPtr field and a Pinned getter that
 * returns it, satisfying IKotlinPinned. Because they are value types, copying one copies only the
 * pointer value, not anything it points at.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct NetworkRequestHeaders__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDownloadPriority__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDataTransportType__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDataTransportTypeHttpDownload__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsBinaryDataBinaryDataTransportTypeWebsocketDownload__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
