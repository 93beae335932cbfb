/*
 * Exposes a native repository object to .NET through a KotlinRef-backed wrapper with three
 * operations: DeleteAll, and two list queries of GGSubmittalCustomTypeModel, one for all items and
 * one for items in use. Each operation throws ObjectDisposedException once the wrapper is
 * disposed; otherwise it forwards pointer.Ref to the matching binding on Lib.instance. Casting
 * from any KotlinWrapper goes through a native instance check before FromPinned builds a separate
 * wrapper. Disposing one wrapper releases only its own KotlinRef.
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
public partial class GGSubmittalCustomTypeRepository : KotlinWrapper
{
    /// <summary>
    /// Owned by this wrapper alone; OnDispose releases it, and after that the isDisposed checks
    /// stop it from being passed to native code.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGSubmittalCustomTypeRepository__Internal> pointer;

    internal GGSubmittalCustomTypeRepository(RepositoriesGGSubmittalCustomTypeRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGSubmittalCustomTypeRepository__Internal>(item);
    }

#region Internals
    internal override IntPtr GetPinned()
    {
        return pointer.Pinned;
    }

    protected override void OnDispose()
    {
        // The null-conditional call means disposing does not throw if the field was never set.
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
        // Returns true for null, which lets TryCastFrom pass null through to FromPinned and get
        // null back.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomTypeRepository.Type());
    }

    public static GGSubmittalCustomTypeRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalCustomTypeRepository CastFrom(KotlinWrapper other)
    {
        // The early null return stops CastFrom from throwing on null input; the exception is kept
        // for objects that fail the type check.
        if (other == null)
        {
            return null;
        }
        var obj = TryCastFrom(other);
        if (obj == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {"GGSubmittalCustomTypeRepository"}");
        }
        return obj;
    }

    internal static GGSubmittalCustomTypeRepository FromStableRef(IntPtr stableRef)
    {
        // The pinned value from the stable-reference lookup is stored directly, with no
        // CreateNewRef call as in FromPinned.
        return new GGSubmittalCustomTypeRepository(new RepositoriesGGSubmittalCustomTypeRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GGSubmittalCustomTypeRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A zero handle produces null instead of a wrapper around nothing.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) 
        {
            return null;
        }
        return new GGSubmittalCustomTypeRepository(new RepositoriesGGSubmittalCustomTypeRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
    }

    public GGSubmittalCustomTypeRepository CreateNewRef()
    {
        // This goes through FromPinned, so the copy holds a separate KotlinRef and can be disposed
        // independently of this object; it returns null if this handle is zero.
        return FromPinned(this);
    }
#endregion
    public void DeleteAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalCustomTypeRepository", "Accessing disposed object");
        }
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomTypeRepository.DeleteAll(pointer.Ref);
    }

    public ListQueryWrapper<GGSubmittalCustomTypeModel> SubmittalCustomTypes()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalCustomTypeRepository", "Accessing disposed object");
        }
        // Each element the wrapper maps is cast to IKotlinPinned and given a new reference, so
        // every model can be disposed apart from the list.
        return new ListQueryWrapper<GGSubmittalCustomTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomTypeRepository.SubmittalCustomTypes(pointer.Ref).Wrap(), x => new GGSubmittalCustomTypeModel(new ModelsSubmittalGGSubmittalCustomTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public ListQueryWrapper<GGSubmittalCustomTypeModel> SubmittalCustomTypesInUse()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalCustomTypeRepository", "Accessing disposed object");
        }
        // This builds the same element mapping as SubmittalCustomTypes; only the native query
        // called differs.
        return new ListQueryWrapper<GGSubmittalCustomTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomTypeRepository.SubmittalCustomTypesInUse(pointer.Ref).Wrap(), x => new GGSubmittalCustomTypeModel(new ModelsSubmittalGGSubmittalCustomTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

}
}
