/*
 * Wraps a native user repository handle and exposes one query, GetUserByOxygenUid. The constructor
 * wraps the internal struct in a KotlinRef, GetPinned returns its pinned pointer, and OnDispose
 * releases it; the query checks isDisposed before passing this repository's ref and the uid's ref
 * to the native call.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class UserRepository : KotlinWrapper
{
    internal readonly KotlinRef<RepositoriesUserRepository__Internal> pointer;

    internal override IntPtr GetPinned() => pointer.Pinned;

    internal UserRepository(RepositoriesUserRepository__Internal item)
    {
        pointer = item.Wrap();
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User.UserModel> GetUserByOxygenUid(OxygenUid oxygenUid)
    {
        if (isDisposed) throw new ObjectDisposedException("UserRepository", "Accessing disposed object");
        // The mapper builds each UserModel from a fresh ref made by CreateNewRef on the query's
        // item, not from the item's own ref.
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User.UserModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.userRepository.GetUserByOxygenUid(pointer.Ref, oxygenUid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User.UserModel(new ModelsUserUserModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
