/*
 * Wraps a native unread comments count repository handle: the constructor wraps the internal
 * struct in a KotlinRef, GetPinned returns its pinned pointer, and OnDispose releases it.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class UnreadCommentsCountRepository : KotlinWrapper
{
    internal readonly KotlinRef<RepositoriesUnreadCommentsCountRepository__Internal> pointer;

    internal override IntPtr GetPinned() => pointer.Pinned;

    internal UnreadCommentsCountRepository(RepositoriesUnreadCommentsCountRepository__Internal item)
    {
        pointer = item.Wrap();
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }
}
}
