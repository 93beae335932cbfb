/*
 * Declares two structs, ModelsCommentCommentDraftModel__Internal and
 * ModelsCommentCommentType__Internal, each a single IntPtr behind Pinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsCommentCommentDraftModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentType__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
