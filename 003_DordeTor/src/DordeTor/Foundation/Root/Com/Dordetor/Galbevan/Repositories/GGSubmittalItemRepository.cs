/*
 * Wraps a native repository of submittal items behind a KotlinRef and exposes list and single-item
 * queries plus DeleteAll. List methods return a ListQueryWrapper and the uid lookups return a
 * OneQueryWrapper; each is given a lambda that wraps each native element in a model over a new
 * reference. Arguments that are themselves wrappers, such as filterModel and uid, are passed to
 * native code through their pointer.Ref, and the section type is passed through a short-lived
 * native conversion. Every call checks isDisposed before touching pointer.Ref, and the cast
 * helpers check the native type before FromPinned creates a separate wrapper.
 */
using System;
using CodeGen;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class GGSubmittalItemRepository : KotlinWrapper
{
    /// <summary>
    /// This handle is owned only by this wrapper; OnDispose releases it, and every query reads
    /// pointer.Ref.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGSubmittalItemRepository__Internal> pointer;

    internal GGSubmittalItemRepository(RepositoriesGGSubmittalItemRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGSubmittalItemRepository__Internal>(item);
    }

#region Internals
    internal override IntPtr GetPinned()
    {
        return pointer.Pinned;
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }
    public override string ToString()
    {
        if (isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    public static Boolean IsCastableFrom(KotlinWrapper other)
    {
        // A null argument returns true, so TryCastFrom(null) ends in FromPinned(null) and yields
        // null.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.Type());
    }

    public static GGSubmittalItemRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalItemRepository CastFrom(KotlinWrapper other)
    {
        // For null input this returns null without checking the type; only a mismatched non-null
        // object throws.
        if (other == null)
        {
            return null;
        }
        var obj = TryCastFrom(other);
        if (obj == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {"GGSubmittalItemRepository"}");
        }
        return obj;
    }

    internal static GGSubmittalItemRepository FromStableRef(IntPtr stableRef)
    {
        // The pinned value from GetObjectFromStableRef is kept as is; unlike FromPinned, there is
        // no CreateNewRef call and no zero check.
        return new GGSubmittalItemRepository(new RepositoriesGGSubmittalItemRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GGSubmittalItemRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null source or a zero handle returns null, so callers must allow for a null result.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) 
        {
            return null;
        }
        return new GGSubmittalItemRepository(new RepositoriesGGSubmittalItemRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
    }

    public GGSubmittalItemRepository CreateNewRef()
    {
        // The copy owns a separate KotlinRef, so this object and the copy are disposed
        // independently.
        return FromPinned(this);
    }
#endregion
    public void DeleteAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.DeleteAll(pointer.Ref);
    }

    public ListQueryWrapper<GGSubmittalListItemModel> ItemsList()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        return new ListQueryWrapper<GGSubmittalListItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.ItemsList(pointer.Ref).Wrap(), x => new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    /// <summary>
    /// This is internal because it takes a raw native collection handle and not a wrapper, so
    /// callers must build that collection themselves.
    /// </summary>
    internal ListQueryWrapper<GGSubmittalListItemModel> ItemsListByUids(KotlinCollectionsCollection__Internal itemUids)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        return new ListQueryWrapper<GGSubmittalListItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.ItemsListByUids(pointer.Ref, itemUids).Wrap(), x => new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public ListQueryWrapper<GGSubmittalSectionModel> ItemsListSearchBy(String searchQuery, GGSubmittalFilterModel filterModel, GGSubmittalSectionType type)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        // The converted type lives only inside this block; the native call that uses typePtr runs
        // inside it, and the conversion is disposed after the query wrapper has been built.
        using (var typeConv = type.ToNative())
        {
            var typePtr = typeConv.Ref;
            // A null filterModel throws NullReferenceException when its pointer is read;
            // searchQuery goes to native code as given. The results map to
            // GGSubmittalSectionModel, not to list items.
            return new ListQueryWrapper<GGSubmittalSectionModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.ItemsListSearchBy(pointer.Ref, searchQuery, filterModel.pointer.Ref, typePtr).Wrap(), x => new GGSubmittalSectionModel(new ModelsSubmittalGGSubmittalSectionModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }

    public ListQueryWrapper<GGSubmittalListItemModel> ItemsListSortByIdentifier()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        return new ListQueryWrapper<GGSubmittalListItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.ItemsListSortByIdentifier(pointer.Ref).Wrap(), x => new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    /// <summary>
    /// A null uid throws NullReferenceException when uid.pointer is read, before any native call.
    /// </summary>
    public OneQueryWrapper<GGSubmittalItemDetailsModel> SubmittalItemForUid(GGSubmittalItemUid uid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        // Returns a single-result wrapper whose lambda builds the detail model;
        // SubmittalListItemForUid gives the same item as a list-item model.
        return new OneQueryWrapper<GGSubmittalItemDetailsModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.SubmittalItemForUid(pointer.Ref, uid.pointer.Ref).Wrap(), x => new GGSubmittalItemDetailsModel(new ModelsSubmittalGGSubmittalItemDetailsModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public OneQueryWrapper<GGSubmittalListItemModel> SubmittalListItemForUid(GGSubmittalItemUid uid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemRepository", "Accessing disposed object");
        }
        return new OneQueryWrapper<GGSubmittalListItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemRepository.SubmittalListItemForUid(pointer.Ref, uid.pointer.Ref).Wrap(), x => new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

}
}
