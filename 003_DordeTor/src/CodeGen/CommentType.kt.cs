/*
 * Declares seven structs, the CommentType variants Project, Task, Sheet, Rfi, Unknown and GgIssue
 * plus a Serializer, each wrapping one IntPtr exposed through Pinned for IKotlinPinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsCommentCommentTypeProject__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentTypeTask__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentTypeSheet__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentTypeRfi__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentTypeUnknown__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCommentCommentTypeGgIssue__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// Serializer handle; the CommentType base struct it pairs with by name is declared alongside
  /// CommentDraftModel in this namespace.
  /// </summary>
  internal struct ModelsCommentCommentTypeSerializer__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
