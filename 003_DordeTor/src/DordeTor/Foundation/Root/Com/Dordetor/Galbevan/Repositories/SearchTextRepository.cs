/*
 * Exposes a native search-text repository to C# as a disposable wrapper and turns its
 * term-and-type lookup into a list query of search-text models. The wrapper's only state is one
 * KotlinRef. Every public query first rejects use after disposal and then passes that ref to the
 * native call. Instances come from FromPinned, FromStableRef or the cast helpers. A wrapper built
 * by FromPinned holds the handle returned by CreateNewRef on its source, so it owns a separate
 * KotlinRef.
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
public partial class SearchTextRepository : KotlinWrapper
{
    /// <summary>
    /// GetPinned, OnDispose and every native call read this one field.
    /// </summary>
    internal readonly KotlinRef<RepositoriesSearchTextRepository__Internal> pointer;

    internal SearchTextRepository(RepositoriesSearchTextRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesSearchTextRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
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
        // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and returns
        // null instead of throwing.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.searchTextRepository.Type());
    }
    public static SearchTextRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static SearchTextRepository CastFrom(KotlinWrapper other)
    {
        if (other == null) return null;
        var ret = TryCastFrom(other);
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SearchTextRepository)}");
        return ret;
    }
    /// <summary>
    /// Unlike FromPinned, this keeps the looked-up object's pinned handle as is, without calling
    /// CreateNewRef.
    /// </summary>
    internal static SearchTextRepository FromStableRef(IntPtr stableRef) => new SearchTextRepository(new RepositoriesSearchTextRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static SearchTextRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // Returns null rather than a wrapper around an IntPtr.Zero handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new SearchTextRepository(new RepositoriesSearchTextRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public SearchTextRepository CreateNewRef() => FromPinned(this);

    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.SearchText.SearchTextModel> GetMatchesForTermAndType(string term, DordeTor.Foundation.Models.SearchTextType type)
    {
        if (isDisposed) throw new ObjectDisposedException("SearchTextRepository", "Accessing disposed object");
        // The native enum exists only for this call and is disposed when the block exits, after
        // the result wrapper has been built.
        using (var native_type = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
        {
            // The factory turns each list element into a SearchTextModel that holds its own new
            // ref made from that element.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.SearchText.SearchTextModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.searchTextRepository.GetMatchesForTermAndType(pointer.Ref, term, native_type.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.SearchText.SearchTextModel(new ModelsSearchTextSearchTextModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
}
