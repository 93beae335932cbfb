/*
 * Wraps a native submittal file group repository and exposes its documents as a list query of
 * DocumentUid values. One KotlinRef per wrapper holds the native handle. Documents refuses to run
 * once the wrapper is disposed, then hands that ref to the native call. Conversions from other
 * wrappers go through IsCastableFrom, TryCastFrom and CastFrom, and all of them end in FromPinned.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Linq;

#pragma warning disable CS1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class SubmittalFileGroupRepository : KotlinWrapper
{
    internal readonly KotlinRef<RepositoriesSubmittalFileGroupRepository__Internal> pointer;

    internal SubmittalFileGroupRepository(RepositoriesSubmittalFileGroupRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesSubmittalFileGroupRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        // The null-conditional call means disposal does nothing further when no KotlinRef is set.
        pointer?.Dispose();
    }

    public override string ToString()
    {
        if (isDisposed)
            return "[Disposed!] " + base.ToString();

        return base.ToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null passes this check, and the native type test runs only for non-null wrappers.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalFileGroupRepository.Type());
    }
    public static SubmittalFileGroupRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static SubmittalFileGroupRepository CastFrom(KotlinWrapper other)
    {
        if (other == null) return null;
        var ret = TryCastFrom(other);
        // This also throws for a wrapper of the right type when FromPinned returns null because
        // its handle is IntPtr.Zero.
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalFileGroupRepository)}");
        return ret;
    }
    internal static SubmittalFileGroupRepository FromStableRef(IntPtr stableRef) => new SubmittalFileGroupRepository(new RepositoriesSubmittalFileGroupRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static SubmittalFileGroupRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new SubmittalFileGroupRepository(new RepositoriesSubmittalFileGroupRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>
    /// Returns a second wrapper over the same native object with its own KotlinRef. Disposing
    /// either wrapper leaves the other's ref untouched. The result is null if this wrapper's handle
    /// is IntPtr.Zero.
    /// </summary>
    public SubmittalFileGroupRepository CreateNewRef() => FromPinned(this);

    public ListQueryWrapper<DocumentUid> Documents()
    {
        if (isDisposed) throw new ObjectDisposedException("SubmittalFileGroupRepository", "Accessing disposed object");
        // The factory builds one DocumentUid per list element, and each holds a fresh ref made
        // from its element.
        return new ListQueryWrapper<DocumentUid>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalFileGroupRepository.Documents(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DocumentUid(new DocumentUid__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
