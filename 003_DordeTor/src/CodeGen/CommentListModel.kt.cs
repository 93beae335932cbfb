/*
 * Declares two structs, a CommentListModel handle and a CommentUid handle, each storing one IntPtr
 * that Pinned returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsCommentCommentListModel__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct CommentUid__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
