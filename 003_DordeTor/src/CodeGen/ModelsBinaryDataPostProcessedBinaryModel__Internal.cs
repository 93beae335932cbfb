/*
 * Declares one struct whose only state is an IntPtr returned by Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsBinaryDataPostProcessedBinaryModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
