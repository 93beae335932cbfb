/*
 * Declares the CommentSendingStatus base struct and its Sending and Sent variants, each holding a
 * single pointer-sized handle in pinned that the Pinned getter returns as stored.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsCommentCommentSendingStatus__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentSendingStatusSending__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentSendingStatusSent__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
