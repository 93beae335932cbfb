/*
 * Wraps a native user role repository handle: the constructor wraps the internal struct in a
 * KotlinRef, GetPinned returns its pinned pointer, and OnDispose releases it.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class UserRoleRepository : KotlinWrapper
{
    internal readonly KotlinRef<RepositoriesUserRoleRepository__Internal> pointer;

    internal override IntPtr GetPinned() => pointer.Pinned;

    internal UserRoleRepository(RepositoriesUserRoleRepository__Internal item)
    {
        pointer = item.Wrap();
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }
}
}
